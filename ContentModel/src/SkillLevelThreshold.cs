/*
 * Records the threshold for one level of a skill and labels it by level and threshold. It persists
 * threshold, level, then skill.
 */
using System;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class SkillLevelThreshold : PersistEntity
	{
		#region Private Members
		private Skill _parent;
		private int _threshold;
		private int _level;
		#endregion

		#region Public Properties
		public virtual Skill Skill
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}
		public virtual int Level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = value;
			}
		}
		public virtual int Threshold
		{
			get
			{
				return _threshold;
			}
			set
			{
				_threshold = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// For example, level 2 with threshold 10 gives "2 (Threshold:10)".
			return string.Format("{0} (Threshold:{1})", Level.ToString(), Threshold.ToString());
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            // Threshold is written before level even though Level is declared first, so the load
            // order must match.
            PersistEntitySerializer.WriteInt32(_threshold, stream);
            PersistEntitySerializer.WriteInt32(_level, stream);
            PersistEntitySerializer.WritePersistEntity(_parent, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Reads threshold before level, as SaveToStream writes them. Swapping the two would
			// exchange the values without any error.
			base.LoadFromStream(stream);
            _threshold = PersistEntitySerializer.ReadInt32(stream);
            _level = PersistEntitySerializer.ReadInt32(stream);
            _parent = PersistEntitySerializer.ReadPersistEntity<Skill>(stream);
		}
		#endregion
	}
}
