/*
 * NHibernate user type mapping a nullable 64-bit integer column to long?, turning DBNull into null
 * on read and null into DBNull on write.
 */
using System;
using System.Data;
using System.Data.Common;

using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Common
{
	public class NullableInt64Type : IUserType
	{
		#region IUserType Members

		object IUserType.Assemble(object cached, object owner)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Returning the same object is enough because a boxed long cannot be changed.
		/// </summary>
		object IUserType.DeepCopy(object value)
		{
			return value;
		}

		object IUserType.Disassemble(object value)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Null hashes to 1; other values use their own hash.
		/// </summary>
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

		/// <summary>
		/// Reads only the first mapped column; the unbox to long? needs the reader to return a
		/// boxed long, so an Int32 column value would throw InvalidCastException.
		/// </summary>
		object IUserType.NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
		{
			object value = rs.GetValue(rs.GetOrdinal(names[0]));
			if (value == DBNull.Value)
			{
				return null;
			}
			else
			{
				return (long?)value;
			}
		}

		void IUserType.NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
		{
			if (value == null)
			{
				((IDataParameter)cmd.Parameters[index]).Value = DBNull.Value;
			}
			else
			{
				((IDataParameter)cmd.Parameters[index]).Value = (long)value;
			}
		}

		object IUserType.Replace(object original, object target, object owner)
		{
			return original;
		}

		Type IUserType.ReturnedType
		{
			get { return typeof(long?); }
		}

		SqlType[] IUserType.SqlTypes
		{
			get { return new SqlType[] { SqlTypeFactory.Int64 }; }
		}

		#endregion
	}
}
