/*
 * Serializable holder for a mod's name, author, Guid and creation and modification times, with
 * plain get/set properties and no validation.
 */
using System;
namespace Storage
{
	[Serializable]
	public class ModInfo
	{
		private string _name;
		private string _author;
		private Guid _guid;
		/// <summary>
		/// Both DateTime fields stay DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _creationDate;
		private DateTime _modificationDate;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string Author
		{
			get
			{
				return _author;
			}
			set
			{
				_author = value;
			}
		}

		public Guid Guid
		{
			get
			{
				return _guid;
			}
			set
			{
				_guid = value;
			}
		}

		public DateTime CreationDate
		{
			get
			{
				return _creationDate;
			}
			set
			{
				_creationDate = value;
			}
		}

		public DateTime ModificationDate
		{
			get
			{
				return _modificationDate;
			}
			set
			{
				_modificationDate = value;
			}
		}
	}
}
