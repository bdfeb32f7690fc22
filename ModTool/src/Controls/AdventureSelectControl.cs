using System;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Lists adventures only, leaving out the complications, which are stored as adventures too.
	/// </summary>
	public class AdventureSelectControl : SelectControl
	{
		protected override object GetDataSource(Type dataSourceType)
		{
			return DataManager.GetList(base.GetDataSource(dataSourceType) as System.Collections.IList, dataSourceType.FullName);
		}
	}
}
