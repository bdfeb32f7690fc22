using System;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Lists the objects of one type to pick one of them; the current row is the choice. Its
	/// columns are also the columns of the lists of that type (ButtonListControl.InitGridColumns).
	/// </summary>
	[ToolboxItem(false)]
	public class SelectControl : BaseListControl
	{
		public SelectControl()
		{
			Caption = string.Empty;
			_captionGroupBox.Visible = false;
		}

		/// <summary>
		/// The type of the listed objects. The first assignment also defines the grid's column: the
		/// object's display name, sorted ascending.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Type CollectionObjectType
		{
			get { return ObjectType; }
			set
			{
				ObjectType = value;
				if (Columns.Count == 0)
				{
					GridEXColumn column = new GridEXColumn();
					column.Key = "DisplayName";
					column.DataMember = "DisplayName";
					column.Caption = "Name";
					column.SortOrder = SortOrder.Ascending;
					Columns.Add(column);
					_gridEX.RootTable.SortKeys.Add(new GridEXSortKey(column, SortOrder.Ascending));
				}
			}
		}

		/// <summary>
		/// Loads the list and makes the given object, if it is listed, the current row.
		/// </summary>
		public override void LoadData(object dataObject)
		{
			base.LoadData(dataObject);
			if (dataObject != null)
				CurrentObject = dataObject;
		}

		protected override object GetDataSource()
		{
			return GetDataSource(CollectionObjectType);
		}

		/// <summary>
		/// All stored objects of the type, subtypes included.
		/// </summary>
		protected virtual object GetDataSource(Type dataSourceType)
		{
			return DataManager.GetList(dataSourceType);
		}
	}
}
