/*
 * Adds a rule to University validation: the instructor given as Legate must not already be the
 * Regent of any college. The check runs only when the base validation left no Legate error and the
 * instructor is a saved one. It loads all colleges, attaches each to a new session to read its
 * Regent, and stops at the first match by Id.
 */
using System.Collections.Specialized;
using NHibernate;
using ContentModel;
using Common;

namespace Storage
{
	public class UniversityValidator : ObjectValidator
	{
		private const string Legate = "Legate";

		public UniversityValidator()
			: base( typeof( University ) )
		{
		}

		public override StringDictionary Validate( NameValueDictionary values )
		{
			StringDictionary errors = base.Validate( values );

			//Legate
			if( string.IsNullOrEmpty( errors[Legate] ) )
			{
				Instructor instructor = values[Legate] as Instructor;
				if( instructor != null && instructor.Id != UnsavedID )
				{
					//Regent cannot be assigned to other colleges
					using( ISession session = DataManager.DefaultSessionFactory.OpenSession() )
					{
						var existColleges = DataManager.GetDataAccessor<College>().GetList();
						foreach( College college in existColleges )
						{
							var c = (College)DataManager.Attach( college, session );
							if( c.Regent != null && c.Regent.Id == instructor.Id )
							{
								// Only the first matching college sets this message, because the
								// loop stops there.
								errors[Legate] = "This instructor already assigned to college.";
								break;
							}
						}
					}
				}
			}

			return errors;
		}
	}
}
