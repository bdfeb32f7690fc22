using System;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Verweis aus dem Storytext auf einen Story-Akteur; LinkType sagt, wie der Verweis gewählt wird.
	/// </summary>
	[global::System.Serializable]
	public class StoryActorLink : PersistEntity
	{
		#region Private Members
		private StoryActor _actor;
		private StoryActorLinkType _linkType;
		#endregion

		#region Public Properties
		public virtual StoryActor Actor
		{
			get { return _actor; }
			set { _actor = value; }
		}

		public virtual StoryActorLinkType LinkType
		{
			get { return _linkType; }
			set { _linkType = value; }
		}
		#endregion

		#region Internal
		/// <summary>
		/// Writes link type, then actor; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteByte((byte)_linkType, stream);
			PersistEntitySerializer.WritePersistEntity(_actor, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_linkType = (StoryActorLinkType)PersistEntitySerializer.ReadByte(stream);
			_actor = PersistEntitySerializer.ReadPersistEntity<StoryActor>(stream);
		}
		#endregion
	}
}
