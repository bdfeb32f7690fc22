using System;
using System.Collections.Generic;

namespace ContentModel
{
	/// <summary>Целевая таблица ИИ.</summary>
	[Serializable()]
	public class GoalAITable : NamedEntity, IAIGoalTable
	{
		/// <summary>Говали.</summary>
		private IList<GoalAIGoal> _goals;

		/// <summary>Говали.</summary>
		public virtual IList<GoalAIGoal> Goals
		{
			get
			{
				if (_goals == null)	_goals = new List<GoalAIGoal>();
				return _goals;
			}
			set
			{
				_goals = value;
			}
		}

		/// <summary>Тип таблицы ИИ.</summary>
		public AITableType TableType
		{
			// This is always Goal for this class and is never stored in the stream.
			get { return AITableType.Goal; }
		}

		/// <summary>Сохранение объекта в поток.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void SaveToStream(System.IO.Stream stream)
		{
			base.SaveToStream(stream);
			// Goals are stored as Guid references and resolved through PersistentRepository on
			// load.
			PersistEntitySerializer.WritePersistEntityList(_goals, stream);
		}

		/// <summary>Восстановление объекта из потока.</summary>
		/// <param name="stream">Поток, из которого восстанавливается объект.</param>
		public override void LoadFromStream(System.IO.Stream stream)
		{
			base.LoadFromStream(stream);
			_goals = PersistEntitySerializer.ReadPersistEntityList<GoalAIGoal>(stream);
		}
	}
}
