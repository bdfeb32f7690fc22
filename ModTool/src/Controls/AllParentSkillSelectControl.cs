using System;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Lists the top-level skills: those with no parent skill.
	/// </summary>
	public class AllParentSkillSelectControl : SelectControl
	{
		protected override object GetDataSource(Type dataSourceType)
		{
			return DataManager.GetList(base.GetDataSource(dataSourceType) as System.Collections.IList, dataSourceType.FullName,
				delegate(PersistEntity skill) { return skill is Skill && ((Skill)skill).Parent == null; });
		}
	}
}
