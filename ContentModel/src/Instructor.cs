/*
 * Extends an actor with teaching data: gift preferences, classes, detention and compete skills,
 * rumor descriptions, a college, a favor table, a regent flag and a detention day. SaveToStream
 * writes the five lists, then the college and favor table references, then the flag and the day,
 * and LoadFromStream reads them in that exact order. Any new field must therefore go in the same
 * place in both methods. The list getters create empty lists lazily and return the stored
 * instance, so edits made through them are saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Instructor : Actor
	{
		public Instructor()
		{}
		/// <summary>
		/// The detention day defaults to Monday for instructors that are never assigned one.
		/// </summary>
		DayOfWeekAM _dayOfWeek = DayOfWeekAM.Monday;
		IList<GiftPreference> _giftPreferences;
		IList<Clazz> _clazzes;
		IList<Skill> _detentionSkills;
		IList<CompeteSkill> _competeSkills;
		IList<RumorDescription> _rumorDescriptions;
		College _college;
		ReferenceTable _favorTable;
		bool _isRegent;

		public virtual bool IsRegent
		{
			get
			{
				return _isRegent;
			}
			set
			{
				_isRegent = value;
			}
		}

		public virtual DayOfWeekAM DetentionDayOfWeek
		{
			get
			{
				return _dayOfWeek;
			}
			set
			{
				_dayOfWeek = value;
			}
		}
		
		[EditorUsage( "College", SlaveActor = true, Order = 1010 )]
		public virtual College College
		{
			get
			{
				return _college;
			}
			set
			{
				_college = value;
			}
		}

		
		public virtual ReferenceTable FavorTable
		{
			get
			{
				return _favorTable;
			}
			set
			{
				_favorTable = value;
			}
		}

		public virtual IList<GiftPreference> GiftPreferences
		{
			get
			{
				if(_giftPreferences == null)
					_giftPreferences = new List<GiftPreference>();
				
				return (_giftPreferences);
			}
			set
			{
				_giftPreferences = value;
			}
		}


		[EditorUsage( "Class", SlaveActor = true, Order = 1000 )]
		public virtual IList<Clazz> Clazzes
		{
			get
			{
				if(_clazzes == null)
					_clazzes = new List<Clazz>();
				
				return (_clazzes);
			}
			set
			{
				_clazzes = value;
			}
		}
		
		public virtual IList<Skill> DetentionSkills
		{
			get
			{
				if(_detentionSkills == null)
					_detentionSkills = new List<Skill>();
				
				return (_detentionSkills);
			}
			set
			{
				_detentionSkills = value;
			}
		}
		
		public virtual IList<CompeteSkill> CompeteSkills
		{
			get
			{
				if(_competeSkills == null)
					_competeSkills = new List<CompeteSkill>();
				
				return (_competeSkills);
			}
			set
			{
				_competeSkills = value;
			}
		}

		
		public virtual IList<RumorDescription> RumorDescriptions
		{
			get
			{
				if(_rumorDescriptions == null)
					_rumorDescriptions = new List<RumorDescription>();
				
				return (_rumorDescriptions);
			}
			set
			{
				_rumorDescriptions = value;
			}
		}


		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Lists pass straight from their fields, so a list never touched through its getter
			// reaches the writer as null, not empty.
			PersistEntitySerializer.WritePersistEntityList(_giftPreferences, stream);

			PersistEntitySerializer.WritePersistEntityList(_clazzes, stream);

			PersistEntitySerializer.WritePersistEntityList(_detentionSkills, stream);

			PersistEntitySerializer.WritePersistEntityList(_competeSkills, stream);
			
			PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
			
			PersistEntitySerializer.WritePersistEntity(_college , stream);

			PersistEntitySerializer.WritePersistEntity(_favorTable , stream);

			PersistEntitySerializer.WriteBoolean(_isRegent , stream);
			
			// The day is stored as a single byte, so DayOfWeekAM values must fit within 0 to 255.
			PersistEntitySerializer.WriteByte((byte)_dayOfWeek, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_giftPreferences = PersistEntitySerializer.ReadPersistEntityList<GiftPreference>(stream);

			_clazzes = PersistEntitySerializer.ReadPersistEntityList<Clazz>(stream);

			_detentionSkills = PersistEntitySerializer.ReadPersistEntityList<Skill>(stream);

			_competeSkills = PersistEntitySerializer.ReadPersistEntityList<CompeteSkill>(stream);
			
			_rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);

			_college = PersistEntitySerializer.ReadPersistEntity<College>(stream);

			_favorTable = PersistEntitySerializer.ReadPersistEntity<ReferenceTable>(stream);

			// Reading these two out of order would take the day byte as the flag and lose
			// alignment with any data that follows.
			_isRegent = PersistEntitySerializer.ReadBoolean(stream);
			
			_dayOfWeek = (DayOfWeekAM)PersistEntitySerializer.ReadByte(stream);
		}
	}
}
