/*
 * Rumor description subtype that adds a skill level, stored as one byte after the base
 * RumorDescription data.
 */
using System;
using System.IO;
using Common;

namespace ContentModel
{
	[Serializable]
	public class SkillRumorDescription : RumorDescription
	{
		#region Members
		private RumorSkillLevel _skillLevel;
		#endregion

		#region Properties
		public virtual RumorSkillLevel RumorSkillLevel
		{
			get { return _skillLevel; }
			set { _skillLevel = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The cast keeps only the low byte, so levels must fit 0 to 255; LoadFromStream
			// converts the byte back.
			PersistEntitySerializer.WriteByte((byte)_skillLevel, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_skillLevel = (RumorSkillLevel)PersistEntitySerializer.ReadByte(stream);
		}
		#endregion

		#endregion
	}
}
