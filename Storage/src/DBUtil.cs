using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.Criterion;
using ContentModel;
using FirebirdSql.Data.FirebirdClient;

namespace Storage
{
	/// <summary>
	/// DBUtil class.
	/// </summary>
	public class DBUtil
	{
		/// <summary>
		/// Cleans db file (removes all objects that are deleted and probably were not removed).
		/// </summary>
		/// <param name="connection">
		/// FirebirdSql.Data.FirebirdClient.FbConnection object.
		/// </param>
		public static void CleanDbFile(FbConnection connection)
		{
			CleanDbFile(connection, true);
		}

		/// <summary>
		/// Cleans db file (removes all objects that are deleted and probably were not removed).
		/// </summary>
		/// <param name="connection">
		/// FirebirdSql.Data.FirebirdClient.FbConnection object.
		/// </param>
		/// <param name="useTransaction">
		/// Flag showing should transaction be used in this method.
		/// </param>
		public static void CleanDbFile(FbConnection connection, Boolean useTransaction)
		{
			// Without a transaction, the steps run on the connection's default behaviour and
			// cannot be undone together.
			FbTransaction transaction = true == useTransaction? connection.BeginTransaction() : null;

			try
			{
				// Indexes on GUID come first so the EXISTS lookup and the per-guid deletes that
				// follow do not scan whole tables.
				CreateIndexes(connection, transaction);
				// Drops deletion records for objects that still exist in persist_entity.
				SessionHolder.ExecuteSqlStatement(connection,
					transaction,
					"DELETE FROM mod_deleted_entity a WHERE EXISTS (SELECT NULL FROM persist_entity b WHERE b.guid = a.guid)");

				NormalizeDeletedObjects(
					new FbCommand()
						{
							Connection = connection,
							Transaction = transaction
						}
					);

				if (true == useTransaction)
				{
					transaction.Commit();
				}
			}
			catch
			{
				if( true == useTransaction )
				{
					transaction.Rollback();
				}
			}
		}

		private static void CreateIndexes(FbConnection connection, FbTransaction transaction)
		{
			if (false == ExistsIndex(connection, transaction, "MOD_DELETED_ENTITY_IDX1"))
			{
				CreateIndex(connection, transaction, "MOD_DELETED_ENTITY", "GUID", "MOD_DELETED_ENTITY_IDX1");
			}

			if (false == ExistsIndex(connection, transaction, "PERSIST_ENTITY_IDX1"))
			{
				CreateIndex(connection, transaction, "PERSIST_ENTITY", "GUID", "PERSIST_ENTITY_IDX1");
			}
		}

		private static Boolean ExistsIndex(FbConnection connection, FbTransaction transaction, string index_name)
		{
			FbCommand command = new FbCommand(
				@"SELECT COUNT(*) FROM RDB$INDICES a WHERE a.RDB$INDEX_NAME = @indexName",
				connection,
				transaction);
			command.Parameters.AddWithValue("@indexName", index_name);

			// COUNT(*) arrives as BIGINT from Firebird 3.
			return Convert.ToInt64( command.ExecuteScalar() ) > 0;
		}

		/// <summary>
		/// Names go straight into the DDL text, since DDL identifiers cannot be parameters.
		/// </summary>
		static void CreateIndex(FbConnection connection, FbTransaction transaction, string tableName, string columnName, string indexName)
		{
			FbCommand command = new FbCommand(
				string.Format(@"CREATE INDEX {0} ON {1} ({2})",
					indexName,
					tableName,
					columnName),
				connection,
				transaction);

			command.ExecuteNonQuery();
		}

		/// <summary>
		/// Leaves a single record in MOD_DELETED_ENTITY for every object that is listed there more than once.
		/// </summary>
		/// <param name="command">
		/// Command bound to the connection and transaction to use.
		/// </param>
		static void NormalizeDeletedObjects(FbCommand command)
		{
			// Holds one record per guid seen more than once, namely the last duplicate read.
			Dictionary<string, DeletedObjectInfo> distinctList = new Dictionary<string, DeletedObjectInfo>();

			Dictionary<string, object> checkDistinct = new Dictionary<string, object>();

			command.CommandText = @"SELECT * FROM MOD_DELETED_ENTITY";

			using (IDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					DeletedObjectInfo deletedInfo = new DeletedObjectInfo()
					{
						Id = (long) reader["ID"],
						ObjectType = (string) reader["OBJECT_TYPE"],
						Guid = (Guid) reader["GUID"]
					};

					// The first sighting goes to checkDistinct; every later one overwrites
					// distinctList, so a guid with three rows keeps the third.
					if (checkDistinct.ContainsKey(deletedInfo.GuidString))
					{
						distinctList[deletedInfo.GuidString] = deletedInfo;
					}
					else
					{
						checkDistinct[deletedInfo.GuidString] = deletedInfo;
					}

				}
			}

			DistinctDeleteTable(command, distinctList);
		}

		static void DistinctDeleteTable(FbCommand command, Dictionary<string, DeletedObjectInfo> distinctList)
		{
			// Each duplicated guid loses all its rows and gets back the single kept record.
			foreach (DeletedObjectInfo deletedInfo in distinctList.Values)
			{
				ClearDeletedInfo(command, deletedInfo.Guid);
				SetDeletedInfo(command, deletedInfo);
			}
		}

		static void ClearDeletedInfo(FbCommand command, Guid guid)
		{
			SessionHolder.ExecuteSqlStatement(
				command,
				@"DELETE FROM MOD_DELETED_ENTITY WHERE GUID = ?",
				guid);
		}

		static void SetDeletedInfo(FbCommand command, DeletedObjectInfo deletedInfo)
		{
			SessionHolder.ExecuteSqlStatement(
				command,
				@"INSERT INTO MOD_DELETED_ENTITY (ID, GUID, OBJECT_TYPE) " +
				@"VALUES (?, ?, ?)",
				deletedInfo.Id,
				deletedInfo.Guid,
				deletedInfo.ObjectType);
		}
	}
}
