/*
 * Runs raw SQL on the connection behind an NHibernate session, either as a non-query or to read
 * one scalar value. The session overloads build a command on session.Connection and dispose only
 * the command, leaving the connection to the session. The session-factory overloads open a session
 * just for the call, delegate to the matching session overload and dispose the session afterwards.
 * Every method raises ArgumentNullException for a null session or factory and for null or empty
 * SQL text.
 */
using System;
using System.Data;
using NHibernate;

namespace Storage
{
	public class CommandExecutor
	{
		public static void Execute(ISession session, string text)
		{
			if (session == null)
				throw new ArgumentNullException("session");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			using (IDbCommand command = session.Connection.CreateCommand())
			{
				command.CommandText = text;
				command.ExecuteNonQuery();
			}
		}

		public static void Execute(ISession session, string text, params object[] parameters)
		{
			if (session == null)
				throw new ArgumentNullException("session");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			using (IDbCommand command = session.Connection.CreateCommand())
			{
				command.CommandText = text;
				// Each value becomes an unnamed parameter in array order; an empty array adds none
				// and the command runs as plain text.
				foreach (object param in parameters)
				{
					IDbDataParameter p = command.CreateParameter();
					p.Value = param;
					command.Parameters.Add(p);
				}
				command.ExecuteNonQuery();
			}
		}

		public static void Execute(ISessionFactory sessionFactory, string text)
		{
			if (sessionFactory == null)
				throw new ArgumentNullException("sessionFactory");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			// The session lives only for this one statement and is disposed even if the command
			// throws.
			using (ISession session = sessionFactory.OpenSession())
			{
				Execute(session, text);
			}
		}

		public static void Execute(ISessionFactory sessionFactory, string text, params object[] parameters)
		{
			if (sessionFactory == null)
				throw new ArgumentNullException("sessionFactory");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			using (ISession session = sessionFactory.OpenSession())
			{
				Execute(session, text, parameters);
			}
		}

		public static object ExecuteScalar(ISession session, string text)
		{
			if (session == null)
				throw new ArgumentNullException("session");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			using (IDbCommand command = session.Connection.CreateCommand())
			{
				command.CommandText = text;
				// Returns the first column of the first row of the result as an object, which the
				// caller has to convert.
				return command.ExecuteScalar();
			}
		}

		public static object ExecuteScalarByGUID(ISession session, string text, Guid paramGuid)
		{
			if (session == null)
				throw new ArgumentNullException("session");
			if (string.IsNullOrEmpty(text))
				throw new ArgumentNullException("text");

			using (IDbCommand command = session.Connection.CreateCommand())
			{
				IDbDataParameter p = command.CreateParameter();
				// The SQL text has to refer to the value under the name @1, since that is the only
				// parameter supplied.
				p.ParameterName = "@1";
				p.Value = paramGuid;
				command.CommandText = text;
				command.Parameters.Add(p);
				return command.ExecuteScalar();
			}
		}
	}
}
