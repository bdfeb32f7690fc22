using System;

namespace ContentModel
{
	/// <summary>Action.</summary>
	[Serializable()]
	public class Action : ActionEntityBase
	{
		/// <summary>Внутренний тип акшена.</summary>
		private ActionInnerType _actionInnerType;

		/// <summary>Внутренний тип акшена.</summary>
		public virtual ActionInnerType ActionInnerType
		{
			get
			{
				return _actionInnerType;
			}
			set
			{
				_actionInnerType = value;
			}
		}

		/// <summary>Отображаемое имя.</summary>
		protected override string GetDisplayName()
		{
			// The suffix is added only for the Rest inner type. For example, a Rest action named
			// "Sleep" shows as "Sleep (Rest Action)".
			string restAppendix = string.Empty;
			switch (ActionInnerType)
			{
				case ActionInnerType.Rest:
					restAppendix = " (Rest Action)";
					break;
				default:
					restAppendix = string.Empty;
					break;
			}

			return string.Format("{0}{1}", Name, restAppendix);
		}

		/// <summary>Сохранение объекта в поток.</summary>
		/// <param name="stream">Поток, в который сохраняется объект.</param>
		public override void SaveToStream(System.IO.Stream stream)
		{
			base.SaveToStream(stream);
			// The inner type is stored as one byte, so its enum values must fit in 0..255. The
			// read order in LoadFromStream must match.
			PersistEntitySerializer.WriteByte((byte)_actionInnerType, stream);
		}

		/// <summary>Восстановление объекта из потока.</summary>
		/// <param name="stream">Поток, из которого восстанавливается объект.</param>
		public override void LoadFromStream(System.IO.Stream stream)
		{
			base.LoadFromStream(stream);
			_actionInnerType = (ActionInnerType)PersistEntitySerializer.ReadByte(stream);
		}
	}
}
