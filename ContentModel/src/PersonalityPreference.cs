/*
 * Links a personality to an effect with a numeric value, an action type and a flag. These are
 * written after the base entity data in the order personality, effect, value, action type, flag,
 * and LoadFromStream reads them in that order, so the two must stay aligned. The display name is
 * built from the effect and the value.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class PersonalityPreference : PersistEntity
	{
		public PersonalityPreference()
		{}

		Personality _personality;
		Effect _effect;
		int _value;
		ActionType _actionType;
		bool _allButNotThisActionType;

		
		public virtual Personality Personality
		{
			get
			{
				return _personality;
			}
			set
			{
				_personality = value;
			}
		}

		
		public virtual Effect Effect
		{
			get
			{
				return _effect;
			}
			set
			{
				_effect = value;
			}
		}

		
		public virtual int Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		
		public virtual ActionType ActionType
		{
			get
			{
				return _actionType;
			}
			set
			{
				_actionType = value;
			}
		}

		
		public virtual bool AllButNotThisActionType
		{
			get
			{
				return _allButNotThisActionType;
			}
			set
			{
				_allButNotThisActionType = value;
			}
		}

        protected override string GetDisplayName()
        {
            // Effect must be set before the display name is requested, because its DisplayName is
            // read directly; an effect displayed as X with Value 3 gives "X (3)".
            return String.Format("{0} ({1})", Effect.DisplayName, Value);
        }

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			PersistEntitySerializer.WritePersistEntity(_personality , stream);

			PersistEntitySerializer.WritePersistEntity(_effect , stream);

			// The value travels as a full 32-bit integer.
			PersistEntitySerializer.WriteInt32(_value , stream);

			PersistEntitySerializer.WritePersistEntity(_actionType , stream);

			PersistEntitySerializer.WriteBoolean(_allButNotThisActionType , stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_personality = PersistEntitySerializer.ReadPersistEntity<Personality>(stream);

			_effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);

			_value = PersistEntitySerializer.ReadInt32(stream);

			_actionType = PersistEntitySerializer.ReadPersistEntity<ActionType>(stream);

			_allButNotThisActionType = PersistEntitySerializer.ReadBoolean(stream);

		}
	}
}
