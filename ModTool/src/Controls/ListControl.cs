/*
 * Adapts the button list for a plain list: it hides the add button at setup, passes the base data
 * source through DataManager.GetList with ObjectType.FullName, and allows delete only above a
 * minimum row count.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Storage;
using ContentModel;
using ModTool.Forms;
using Common;
using Janus.Windows.GridEX;

namespace ModTool.Controls
{
    public partial class ListControl : ButtonListControl
    {
		protected override void Initialize()
		{
		    base.Initialize();
            AddButtonVisible = false;
            ApplyButtonsVisibility();
        }

        protected override object GetDataSource()
	    {
		    // A base source that is not an IList reaches GetList as null because of the as cast.
		    return DataManager.GetList(base.GetDataSource() as IList, ObjectType.FullName);
        }

        protected override void InternalEnableButtons(PersistEntity ent)
        {
            base.InternalEnableButtons(ent);
            // With MinEntityNumber 1 and one row, delete stays off. It also stays off when no
            // entity is given or the entity forbids deletion.
            this._deleteButton.Enabled = this._gridEX.RowCount > MinEntityNumber && ent != null && ent.AllowDelete;
        }
    }
}
