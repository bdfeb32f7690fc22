/*
 * Holds a university's legate instructor and its colleges, writing the legate reference before the
 * college list and reading them back in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class University : NamedEntity
	{
		public University()
		{}
        Instructor _legate;
		IList<College> _colleges;

		public virtual IList<College> Colleges
		{
			get
			{
				// The list is created empty on first access and kept, so colleges added through
				// the getter are saved.
				if(_colleges == null)
					_colleges = new List<College>();
				
				return (_colleges);
			}
			set
			{
				_colleges = value;
			}
		}

		
		public virtual Instructor Legate
		{
			get
			{
				return _legate;
			}
			set
			{
				_legate = value;
			}
		}

		
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			PersistEntitySerializer.WritePersistEntity(_legate , stream);

			PersistEntitySerializer.WritePersistEntityList(_colleges, stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			// The read order matches SaveToStream: legate first, then colleges.
			_legate = PersistEntitySerializer.ReadPersistEntity<Instructor>(stream);

			_colleges = PersistEntitySerializer.ReadPersistEntityList<College>(stream);

		}

	}
}
