/*
 * Extends an ability with a player, a background type and a cost, and appends them to the stream
 * after everything Ability writes. LoadFromStream reads the same three values in the same order,
 * so both methods must change together.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Background : Ability
	{
		public Background()
		{}

		public override String ActionObjectType
		{
			get 
			{
				// Reports the base kind, "Ability", so code keyed on ActionObjectType handles a
				// background as an ability.
				return typeof(Ability).Name;
			}
		}
		
		Player _player;
		BackgroundType _backgroundType;
		int _backgroundCost;

		public virtual Player Player
		{
			get
			{
				return _player;
			}
			set
			{
				_player = value;
			}
		}

		public virtual BackgroundType BackgroundType
		{
			get
			{
				return _backgroundType;
			}
			set
			{
				_backgroundType = value;
			}
		}
		
		public virtual int BackgroundCost
		{
			get
			{
				return _backgroundCost;
			}
			set
			{
				_backgroundCost = value;
			}
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			PersistEntitySerializer.WritePersistEntity(_player, stream);
			
			PersistEntitySerializer.WritePersistEntity(_backgroundType , stream);

			// The cost is written as a full Int32, matching ReadInt32 on load.
			PersistEntitySerializer.WriteInt32(_backgroundCost , stream);		
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_player = PersistEntitySerializer.ReadPersistEntity<Player>(stream);
			
			_backgroundType = PersistEntitySerializer.ReadPersistEntity<BackgroundType>(stream);

			_backgroundCost = PersistEntitySerializer.ReadInt32(stream);

		}
	}
}
