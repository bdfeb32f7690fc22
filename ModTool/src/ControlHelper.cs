/*
 * Builds grid columns from display names: each name becomes the caption of a
 * single-cell-selectable text-box column, and its key and data member are the name without spaces.
 */
using System;
using System.Windows.Forms;
using ModTool.Controls;

namespace ModTool
{
	public static class ControlHelper
	{
		public static Janus.Windows.GridEX.GridEXColumn[] AddColumns(string[] columnNames)
		{
			System.Collections.Generic.List<Janus.Windows.GridEX.GridEXColumn> gridExColumns = new System.Collections.Generic.List<Janus.Windows.GridEX.GridEXColumn>();
			
			foreach(string s in columnNames)
			{
				Janus.Windows.GridEX.GridEXColumn newColumn = new Janus.Windows.GridEX.GridEXColumn();
				// Removing the spaces turns "Duel Cost" into "DuelCost"; two names that differ
				// only by spaces get the same key.
				newColumn.DataMember = s.Replace(" ", "");
				newColumn.Key = s.Replace(" ", "");
				newColumn.Caption = s;
				newColumn.EditType = Janus.Windows.GridEX.EditType.TextBox;
				newColumn.Selectable = true;
				newColumn.SelectableCells = Janus.Windows.GridEX.SelectableCells.SingleCell;
				
				gridExColumns.Add(newColumn);
			}
			
			return gridExColumns.ToArray();
		}
	}
}
