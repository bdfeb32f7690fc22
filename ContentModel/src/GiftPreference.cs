/*
 * Pairs a gift selection item with a list of rumor descriptions, creating the list on first read.
 * Both are stored after the base entity data, gift first and then the descriptions.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class GiftPreference : PersistEntity
	{
		#region Private Members
		private SelectionItem _gift;
		private IList<RumorDescription> _rumorDescriptions;
		#endregion

		#region Public Properties
		public virtual SelectionItem Gift
		{
			get
			{
				return _gift;
			}
			set
			{
				_gift = value;
			}
		}
		public virtual IList<RumorDescription> RumorDescriptions
		{
			get
			{
				// Created on demand so callers can add entries without a null check.
				if (_rumorDescriptions == null)
				{
					_rumorDescriptions = new List<RumorDescription>();
				}
				return _rumorDescriptions;
			}
			set
			{
				_rumorDescriptions = value;
			}
		}
		#endregion

		#region Internal
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_gift, stream);
            // Writes the field, not the property, so a list that was never read reaches the
            // serializer as null.
            PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Reads in the same order SaveToStream writes, gift then list.
			base.LoadFromStream(stream);
            _gift = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
		}
		#endregion
	}
}
