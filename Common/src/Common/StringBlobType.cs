/*
 * NHibernate user type storing strings as UTF-8 bytes in a binary BLOB column and decoding them
 * back to text on read.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Common
{
	public class StringBlobType : IUserType
	{
		#region IUserType Members

		object IUserType.Assemble(object cached, object owner)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Strings are immutable, so handing back the same instance is a valid copy.
		/// </summary>
		object IUserType.DeepCopy(object value)
		{
			return value;
		}

		object IUserType.Disassemble(object value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		int IUserType.GetHashCode(object x)
		{
			if (x == null)
			{
				return 1;
			}

			return x.GetHashCode();
		}

		bool IUserType.Equals(object x, object y)
		{
			return object.Equals(x, y);
		}

		bool IUserType.IsMutable
		{
			get { return true; }
		}

		object IUserType.NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
		{
			// A database NULL reads as an empty string, not null; otherwise the value must be a
			// byte array, and "é" decodes from its two bytes C3 A9.
			object value = rs.GetValue(rs.GetOrdinal(names[0]));
			if (value == DBNull.Value)
			{
				return string.Empty;
			}
			else
			{
				return Encoding.UTF8.GetString((byte[])value);
			}
		}

		void IUserType.NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
		{
			// Null and empty strings are both written as NULL, so either one comes back from
			// NullSafeGet as an empty string.
			if (string.IsNullOrEmpty((string)value))
			{
				((IDataParameter)cmd.Parameters[index]).Value = DBNull.Value;
			}
			else
			{
				((IDataParameter)cmd.Parameters[index]).Value = Encoding.UTF8.GetBytes((string)value);
			}
		}

		object IUserType.Replace(object original, object target, object owner)
		{
			return original;
		}

		Type IUserType.ReturnedType
		{
			get { return typeof(string); }
		}

		SqlType[] IUserType.SqlTypes
		{
			get { return new SqlType[] { new BinaryBlobSqlType() }; }
		}

		#endregion
	}
}
