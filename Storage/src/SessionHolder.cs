/*
 * Keeps NHibernate session factories for embedded Firebird database files and migrates those files
 * between schema versions. A static dictionary keyed by file path caches each factory together
 * with the connection string it was built from. The default factory and its path are held in two
 * more static fields, set by CreateDefaultSessionFactory and reset by CloseDefaultSessionFactory.
 * Plain ADO.NET work goes through GetOpenedFbConnection, which takes a connection from the cached
 * factory for that path and builds and caches an open-mod factory when the path is new. Update
 * copies a file to a temp path, runs the version-gated UpdateTo steps in ascending order on the
 * copy, stamps the assembly version and copies the file back. Create mode unpacks a compressed
 * resource into the target file and then rebuilds the bookkeeping tables through a session.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;

using NHibernate;
using NHibernate.Cfg;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Common.Logger;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Common;
using Storage.Publish;

namespace Storage
{
    /// <summary>
    /// Every member is static, so all callers in the process share one factory cache and one
    /// default factory.
    /// </summary>
    public class SessionHolder
    {
        #region Private properties

        /// <summary>
        /// Cache entry: the built factory plus the connection string it was made from, so ClearPool
        /// can reach the Firebird pool without rebuilding the string.
        /// </summary>
        private class SessionFactoryInfo
        {
            public string ConnectionString { get; set; }
            public ISessionFactory SessionFactory { get; set; }
            public bool IsDefault { get; set; }
        }

        /// <summary>
        /// Keyed by the path string exactly as callers pass it, using the default case-sensitive
        /// comparer, so two spellings of one file get two entries. Entries are added here but never
        /// removed.
        /// </summary>
        private static Dictionary<string, SessionFactoryInfo> _sessionFactoryList = new Dictionary<string, SessionFactoryInfo>();
		/// <summary>
		/// Path of the current default factory, or empty when there is none;
		/// CloseDefaultSessionFactory uses it to find the pool to clear.
		/// </summary>
		private static string _fileName = string.Empty;
        /// <summary>
        /// Null until CreateDefaultSessionFactory succeeds, and null again after
        /// CloseDefaultSessionFactory.
        /// </summary>
        private static ISessionFactory _defaultSessionFactory = null;
        
        #endregion

        #region Properties

		/// <summary>
		/// Returns null whenever no default factory is open.
		/// </summary>
		public static ISessionFactory DefaultSessionFactory
		{
			get
			{
                return _defaultSessionFactory;
			}
		}
		#endregion

        #region Public methods

        /// <summary>
        /// Does nothing for a path that has no cached factory; otherwise it clears the pool for
        /// that path's stored connection string.
        /// </summary>
        public static void ClearPool(string fileName)
        {
            if (_sessionFactoryList.ContainsKey(fileName))
                InvokeFbPoolClearPool(_sessionFactoryList[fileName].ConnectionString);
        }

        private static void InvokeFbPoolClearPool(string connectionString)
        {
            try
            {
                // Any failure is ignored and pool clearing then simply does not happen.
                FbConnection.ClearPool(connectionString);
            }
            catch { }
        }

        /// <summary>
        /// Returns null when OFFICIAL_CONTENT has no row, and in that case MOD is not read. Only
        /// the first row of each table is used. NAME and AUTHOR turn NULL into empty strings; the
        /// other columns are cast directly, so a NULL in them throws InvalidCastException.
        /// </summary>
        public static DBInfo GetDBInfo(string fileName)
        {
            DBInfo info = null;

            // For a path with no cached factory, this call also builds and caches one as a side
            // effect.
            using (FbConnection connection = GetOpenedFbConnection(fileName))
            {
                FbCommand command = connection.CreateCommand();
                command.CommandText = "SELECT * FROM OFFICIAL_CONTENT";

                using (FbDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        info = new DBInfo();

                        info.Name = reader["NAME"] == DBNull.Value ? System.String.Empty : (System.String)reader["NAME"];
                        info.Author = reader["AUTHOR"] == DBNull.Value ? System.String.Empty : (System.String)reader["AUTHOR"];
                        // MAX_ID is read as a BIGINT, matching the column InitDBTables creates.
                        info.MaxId = (long)reader["MAX_ID"];

                        info.CreationDate = (DateTime)reader["DATE_CREATION"];
                        info.ModificationDate = (DateTime)reader["DATE_MODIFICATION"];
                        // GUID is stored as text. The writers in this class use the "N" format, 32
                        // hex digits without dashes, which this constructor parses back.
                        info.Guid = new Guid((string)reader["GUID"]);
                    }
                }
				
				// The MOD row is attached only when the official row exists; if MOD is empty,
				// info.ModInfo stays unset.
				if (info != null)
				{
					// Read info of mod data
					command = connection.CreateCommand();
					command.CommandText = "SELECT * FROM MOD";

					using (FbDataReader reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							ModInfo modInfo = new ModInfo();

							modInfo.Name = reader["NAME"] == DBNull.Value ? System.String.Empty : (System.String)reader["NAME"];
							modInfo.Author = reader["AUTHOR"] == DBNull.Value ? System.String.Empty : (System.String)reader["AUTHOR"];

							modInfo.CreationDate = (DateTime)reader["DATE_CREATION"];
							modInfo.ModificationDate = (DateTime)reader["DATE_MODIFICATION"];
							modInfo.Guid = new Guid((string)reader["GUID"]);
							
							info.ModInfo = modInfo;
						}
					}
				}
            }

            return info;
        }

        #region SessionFactory

        /// <summary>
        /// A path already in the cache returns its stored string, so every factory and pool call
        /// for one path uses the same string. Otherwise it builds a string for the embedded server
        /// type with the file path as the database and a fixed login.
        /// </summary>
        private static string GetConnectionString(string fileName)
        {
            if (_sessionFactoryList.ContainsKey(fileName))
                return _sessionFactoryList[fileName].ConnectionString;

            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
            csb.ServerType = FbServerType.Embedded;
            csb.Database = fileName;
            csb.UserID = "SYSDBA";
            csb.Password = "MASTERKEY";
            // No pool: its cleanup timer detaches idle connections on another thread, which can
            // deadlock the embedded engine against an attach on this one.
            csb.Pooling = false;

            return csb.ToString();
        }

        /// <summary>
        /// The cache is checked before the mode, so a path that is already cached returns its
        /// factory even for CreateMod. A newly built factory is cached but does not become the
        /// default.
        /// </summary>
        public static ISessionFactory CreateSessionFactory(OpenMode openMode, string fileName)
        {
            if (_sessionFactoryList.ContainsKey(fileName))
                return _sessionFactoryList[fileName].SessionFactory;

            if (openMode == OpenMode.CreateMod) 
            {
				throw new ArgumentException("You cannot use this function. Please use GetSession(OpenMode openMode, string fileName, string templateFileName).");
			}

            // Computed before the cache entry exists, so a new string is built here.
            string connectionString = GetConnectionString(fileName);
			
			#region Hibernate configuration
			
			// Load the ContentModel assembly
            Configuration configuration = new Configuration();
            Dictionary<string, string> properties = new Dictionary<string, string>();
            properties.Add("dialect", "NHibernate.Dialect.FirebirdDialect");
            properties.Add("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            properties.Add("connection.driver_class", "NHibernate.Driver.FirebirdClientDriver");
            properties.Add("connection.connection_string", connectionString);
            properties.Add("show_sql", "false");
            // One connection per session, as attaching without a pool is slow.
            properties.Add("connection.release_mode", "on_close");

			// Adds the dialect, driver, connection string and release mode to the configuration
			// before the mapping assembly is loaded.
			configuration.AddProperties(properties);
            // AddAssembly loads the NHibernate mapping resources embedded in the named assembly,
            // so that assembly must be loadable at run time.
            configuration.AddAssembly("ContentModel");
            ISessionFactory sessionFactory = configuration.BuildSessionFactory();
			
			#endregion

            SessionFactoryInfo sessionFactoryInfo = new SessionFactoryInfo();
            sessionFactoryInfo.ConnectionString = connectionString;
            sessionFactoryInfo.SessionFactory = sessionFactory;
            sessionFactoryInfo.IsDefault = false;

			// The indexer overwrites an existing key rather than throwing on it.
			_sessionFactoryList[fileName] = sessionFactoryInfo;

            return sessionFactory;
        }

        /// <summary>
        /// Rejects CreateMod and passes a null template to the three-argument overload.
        /// </summary>
        public static ISessionFactory CreateDefaultSessionFactory(OpenMode openMode, string fileName)
        {
            if (openMode == OpenMode.CreateMod)
            {
                throw new ArgumentException("You cannot use this function. Please use GetSession(OpenMode openMode, string fileName, string templateFileName).");
            }

			return CreateDefaultSessionFactory(openMode, fileName, null);
        }

		/// <summary>
		/// A path that is already cached is promoted to default and returned as it is. The Create
		/// steps are then skipped, so asking to Create a file whose path is cached neither rewrites
		/// the file nor reinitialises its tables.
		/// </summary>
		public static ISessionFactory CreateDefaultSessionFactory(OpenMode openMode, string fileName, string templateFileName)
        {
            if (_sessionFactoryList.ContainsKey(fileName))
            {
                _defaultSessionFactory = _sessionFactoryList[fileName].SessionFactory;
                _fileName = fileName;
                return _defaultSessionFactory;
            }
            string connectionString = GetConnectionString(fileName);

			#region Hibernate configuration
			
			// Load the ContentModel assembly
            Configuration configuration = new Configuration();
            Dictionary<string, string> properties = new Dictionary<string, string>();
            properties.Add("dialect", "NHibernate.Dialect.FirebirdDialect");
            properties.Add("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            properties.Add("connection.driver_class", "NHibernate.Driver.FirebirdClientDriver");
            properties.Add("connection.connection_string", connectionString);
            properties.Add("show_sql", "false");
            // One connection per session, as attaching without a pool is slow.
            properties.Add("connection.release_mode", "on_close");

            // The file is written from the resource before the factory is built, and an existing
            // file at that path is truncated and overwritten.
            if (openMode == OpenMode.Create)
            {
                CreateFileFromGZipResource(fileName, "Storage.DB.TELMERO.GZ");
            }

			configuration.AddProperties(properties);
            configuration.AddAssembly("ContentModel");
            ISessionFactory sessionFactory = configuration.BuildSessionFactory();
			
			#endregion

            // A new file gets its own OFFICIAL_CONTENT row (GUID, dates, version) and empty mod tables.
            if (openMode == OpenMode.Create)
            {
                // This session lives only for the table reset, and disposing it closes its
                // connection.
                using (ISession session = sessionFactory.OpenSession())
                {
                    InitDBTables(session);
                }
            }

            SessionFactoryInfo sessionFactoryInfo = new SessionFactoryInfo();
            sessionFactoryInfo.ConnectionString = connectionString;
            sessionFactoryInfo.SessionFactory = sessionFactory;
            sessionFactoryInfo.IsDefault = true;

			// Cache entry, default path and default factory are all set together, so
			// DefaultSessionFactory and ClearPool stay consistent.
			_sessionFactoryList[fileName] = sessionFactoryInfo;
			_fileName = fileName;
            _defaultSessionFactory = sessionFactory;

			return _defaultSessionFactory;
        }
		#endregion




        /// <summary>
        /// Runs one unparameterised statement on the caller's connection and transaction. The
        /// caller owns both and decides when to commit.
        /// </summary>
        public static void ExecuteSqlStatement(FbConnection connection, FbTransaction transaction, string sqlStatement)
        {
            FbCommand command = new FbCommand();
            command.Connection = connection;
            command.CommandText = sqlStatement;
            command.Transaction = transaction;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Values become unnamed parameters in argument order, so the statement uses positional
        /// placeholders; for example, ("UPDATE T SET A=? WHERE ID=?", "x", 5) binds "x" then 5.
        /// Parameters are cleared first, so one command can be reused across calls.
        /// </summary>
        public static void ExecuteSqlStatement(FbCommand command, string stmt, params object[] parameters)
        {
            command.Parameters.Clear();
            command.CommandText = stmt;

            foreach(FbParameter param in
                from p in parameters
                select new FbParameter() { Value = p })
            {
                command.Parameters.Add(param);
            }

            command.ExecuteNonQuery();
        }


        public static bool NeedUpdateDB(string fileName)
        {
            Version dbVersion = GetDBVersion(fileName);
            Version ver = GetCurrentAssemblyVersion();
            if ((dbVersion.Major != ver.Major) || (dbVersion.Minor != ver.Minor))
                return true;
            else
                return false;
        }

        /// <summary>
        /// The file's version is read once, and each step compares against that original value, so
        /// every step with a higher target runs, in ascending order. For example, a file at 0.55.0
        /// runs the 0.56, 0.57, 0.60, 0.62 and 0.63 steps and is then stamped. Steps commit on
        /// their own connections, so a failure part way leaves the file partly migrated.
        /// </summary>
        public static void UpdateToVersion(string sourceFile)
        {
            Version dbVersion = GetDBVersion(sourceFile);

            UpdateTo_0_17_0(sourceFile, dbVersion);
            UpdateTo_0_20_0(sourceFile, dbVersion);
            UpdateTo_0_21_0(sourceFile, dbVersion);
            UpdateTo_0_22_0(sourceFile, dbVersion);
            UpdateTo_0_27_0(sourceFile, dbVersion);
            UpdateTo_0_32_0(sourceFile, dbVersion);
            UpdateTo_0_33_0(sourceFile, dbVersion);
            UpdateTo_0_34_0(sourceFile, dbVersion);
            UpdateTo_0_36_0(sourceFile, dbVersion);
            UpdateTo_0_42_0(sourceFile, dbVersion);
            UpdateTo_0_43_0(sourceFile, dbVersion);
            UpdateTo_0_53_0(sourceFile, dbVersion);
            UpdateTo_0_54_0(sourceFile, dbVersion);
            UpdateTo_0_55_0(sourceFile, dbVersion);
            UpdateTo_0_56_0(sourceFile, dbVersion);
            UpdateTo_0_57_0(sourceFile, dbVersion);
            UpdateTo_0_60_0(sourceFile, dbVersion);
            UpdateTo_0_62_0(sourceFile, dbVersion);
            UpdateTo_0_63_0(sourceFile, dbVersion);

            SetDBVersionToCurrentAssemblyVersion(sourceFile);
        }

        /// <summary>
        /// Versions are compared in full here, unlike NeedUpdateDB. A file at 0.63.0 with assembly
        /// 0.63.1 is neither equal nor newer, so UpdateToVersion runs; no step matches and only the
        /// version is stamped. A file newer than the assembly throws.
        /// </summary>
        public static void Update(string fileName)
        {
            Version dbVersion = GetDBVersion(fileName);
            Version ver = GetCurrentAssemblyVersion();

            // It need to come to equality
            if (dbVersion == ver) return;

            if (dbVersion > ver)
            {
                throw new Exception("Version of ModTool doesn't correspond to version of content. Please use latest version.");
            }

            // Copy db file
            string tempFileName = Path.GetTempFileName();
            File.Copy(fileName, tempFileName, true);

            // Update db file
            UpdateToVersion(tempFileName);

            // Copy back
            try
            {
                // Pooled Firebird connections are released first. A connection still attached to
                // the target file would keep it locked and make the overwrite fail.
                FbConnection.ClearAllPools();
                File.Copy(tempFileName, fileName, true);
            }
            catch (Exception e)
            {
                // When the copy back fails, only the inner message is kept, and the temp file is
                // left on disk because the delete below is never reached.
                throw new Exception("It is impossible to update the database, because many errors occured." + System.Environment.NewLine + e.Message);
            }

            // Try delete temp file
            try
            {
                // Failure to delete is ignored, so the temp file may remain.
                File.Delete(tempFileName);
            }
            catch { }
        }

        #region Update procedures

        /// <summary>
        /// Runs convert.sql in one transaction, then gives every OFFICIAL_CONTENT row a new GUID in
        /// "N" form. The UPDATE has no WHERE clause, so it applies to all rows.
        /// </summary>
        public static void ConvertToOfficialContent(string fileName)
        {
            ExecuteScript(fileName, GetUpdateScript("convert.sql"));
            using (FbConnection connection = GetOpenedFbConnection(fileName))
            {
                FbCommand com = connection.CreateCommand();
                com.CommandText = "UPDATE OFFICIAL_CONTENT SET GUID = @guid";
                FbParameter param = com.CreateParameter();
                param.ParameterName = "@guid";
                param.Value = Guid.NewGuid().ToString("N");
                com.Parameters.Add(param);
                com.ExecuteNonQuery();
            }
        }

        #region Version 0.17.0

        /// <summary>
        /// The text blob copy writes TEXT columns of EXIT_ and INVESTIGATION, so it sits between
        /// the alter and update scripts and the drop script. The drop runs through the batch
        /// overload of ExecuteScript.
        /// </summary>
        private static void UpdateTo_0_17_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.17.0"))
            {
                ExecuteScript(fileName, GetUpdateScript("0_17_0_alter.sql"));
                ExecuteScript(fileName, GetUpdateScript("0_17_0_update.sql"));

                UpdateTextBlobs(fileName, "EXIT_");
                UpdateTextBlobs(fileName, "INVESTIGATION");

                ExecuteScript(fileName, GetUpdateScript("0_17_0_drop.sql"), true);
            }
        }

        #endregion
        #region Version 0.20.0
        
        /// <summary>
        /// Runs only one alter script when the file is older than 0.20.0.
        /// </summary>
        private static void UpdateTo_0_20_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.20.0"))
            {
                ExecuteScript(fileName, GetUpdateScript("0_20_0_alter.sql"));
            }
        }

        #endregion
        #region Version 0.21.0
        
        /// <summary>
        /// The alter script runs first, then each exit without an adventure is removed row by row,
        /// then the final drop script.
        /// </summary>
        private static void UpdateTo_0_21_0(string fileName, Version currentDBVersion)
        {
            // Exits can reference only for one object
            // Delete invalid exits
            if (currentDBVersion < new Version("0.21.0"))
            {
                ExecuteScript(fileName, GetUpdateScript("0_21_0_alter.sql"));
                DeleteInvalidExits(fileName);
                ExecuteScript(fileName, GetUpdateScript("0_21_0_drop_1.sql"));
            }
        }

        #endregion
        #region Version 0.22.0
        
        private static void UpdateTo_0_22_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.22.0"))
            {
                ExecuteScript(fileName, GetUpdateScript("0_22_0_alter.sql"));
                ExecuteScript(fileName, GetUpdateScript("0_22_0_update.sql"));
                ExecuteScript(fileName, GetUpdateScript("0_22_0_drop.sql"));
            }
        }

        #endregion
        #region Version 0.27.0
        
        private static void UpdateTo_0_27_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.27.0"))
            {
                if (!IsFieldExist(fileName, "ADVENTURE", "TITLE"))
                    ExecuteScript(fileName, GetUpdateScript("0_27_0_alter.sql"));
            }
        }

        #endregion
        #region Version 0.32.0
        
        /// <summary>
        /// Works in one transaction. It collects paths containing ';' from SELECTION_ITEM and then
        /// STORY_ACTOR, and rewrites their numeric id segments as entity GUIDs. Some actor paths
        /// then get the referenced entity's GUID appended, and finally all ENTITYREF_ID links in
        /// both tables are cleared.
        /// </summary>
        private static void UpdateTo_0_32_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.32.0"))
            {
                string stmt = @"update selection_item set path_ = '{0}' where id={1};";
                using (FbConnection conn = GetOpenedFbConnection(fileName))
                {
                    Dictionary<long, string> selectionPaths = new Dictionary<long, string>();
                    FbTransaction transaction = conn.BeginTransaction();

                    #region SELECTION_ITEM

                    FbCommand command = transaction.Connection.CreateCommand();
                    command.CommandText = "select id, path_ FROM selection_item";
                    command.Transaction = transaction;
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Rows whose id is not a BIGINT value, including NULL, are skipped.
                            if (reader[0] is long)
                            {
                                string tmpPath = reader[1] is string ? (string)reader[1] : "";
                                if (tmpPath.Contains(";"))
                                    selectionPaths[(long)reader[0]] = tmpPath;
                            }
                        }
                    }
                    StringBuilder sb = new StringBuilder();

                    string path;

                    foreach (KeyValuePair<long, string> pair in selectionPaths)
                    {
                        // An empty result means the path came back unchanged, so no update line is
                        // written for it.
                        path = ConvertSelectionPath(pair.Value, transaction);
                        if (path != string.Empty)
                        {
                            // Single quotes are doubled because the path is placed inside a SQL
                            // string literal. An id of 5 and path a;b'c gives: update
                            // selection_item set path_ = 'a;b''c' where id=5;
                            sb.AppendFormat(stmt, path.Replace("'", "''"), pair.Key);
                            sb.AppendLine();
                        }
                    }

					ExecuteScript(transaction, sb.ToString());

                    #endregion
                    #region STORY_ACTOR

                    stmt = @"update story_actor set path_ = '{0}' where id={1};";
                    selectionPaths.Clear();
                    command = transaction.Connection.CreateCommand();
                    command.CommandText = "select id, path_ FROM story_actor";
                    command.Transaction = transaction;
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader[0] is long)
                            {
                                string tmpPath = reader[1] is string ? (string)reader[1] : "";
                                
                                if (tmpPath.Contains(";"))
                                    selectionPaths[(long)reader[0]] = tmpPath;
                            }
                        }
                    }

					sb = new StringBuilder();
					string value = null;

					foreach (KeyValuePair<long, string> pair in selectionPaths)
					{
						path = ConvertSelectionPath(pair.Value, transaction);
						
                        if (path != string.Empty)
						{
							sb.AppendFormat(stmt, path.Replace("'", "''"), pair.Key);
							sb.AppendLine();
						}
					}
					
					ExecuteScript(transaction, sb.ToString());

					// Convert selection to refgenced entity
					// Get all selection
					stmt = @"update story_actor set path_ = '{0};{1}' where id={2};";
					sb = new StringBuilder();
                    command = transaction.Connection.CreateCommand();
                    // Only rows with actor_type 1, selection_mode 1 and a non-null entity
                    // reference are read, joined to the referenced entity's GUID.
                    command.CommandText = "select a.id, a.path_, b.guid from story_actor a join persist_entity b on a.entityref_id = b.id where a.actor_type = 1 and a.selection_mode = 1 and a.entityref_id is not null";
                    command.Transaction = transaction;
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader[0] is long)
                            {
                                value = reader[1] is string ? (string)reader[1] : "";
								if (!string.IsNullOrEmpty(value))
								{
                                    sb.AppendFormat(stmt, value.Replace("'", "''"), reader[2], reader[0]);
									sb.AppendLine();
								}
                            }
                        }
                    }
					ExecuteScript(transaction, sb.ToString());
					
					sb = new StringBuilder();
					// These lines must run after the join above, which reads ENTITYREF_ID to find
					// each GUID.
					sb.AppendLine("update story_actor set entityref_id = null;");
					sb.AppendLine("update selection_item set entityref_id = null;");
					ExecuteScript(transaction, sb.ToString());
					
                    #endregion

                    // The single commit covers every statement above, so an exception anywhere
                    // skips it.
                    transaction.Commit();
                }
            }
        }

        #endregion
        #region Version 0.33.0
        
        /// <summary>
        /// The column check lets files that already have STUDENT.STUDIES_MAGNITUDE skip both
        /// scripts.
        /// </summary>
        private static void UpdateTo_0_33_0(string fileName, Version currentDBVersion)
        {
			if (currentDBVersion < new Version("0.33.0"))
			{
                if (!IsFieldExist(fileName, "STUDENT", "STUDIES_MAGNITUDE"))
                {
                    ExecuteScript(fileName, GetUpdateScript("0_33_0_alter.sql"));
                    ExecuteScript(fileName, GetUpdateScript("0_33_0_update.sql"));
                }
			}
        }

        #endregion
        #region Version 0.34.0

        /// <summary>
        /// Same two-table, single-transaction shape as the 0.32.0 step. Here ConvertPath inserts an
        /// extra /810100 segment, and only rows it reports as changed get an update line.
        /// </summary>
        private static void UpdateTo_0_34_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.34.0"))
            {
                string stmt = @"update selection_item set path_ = '{0}' where id={1};";
                using (FbConnection conn = GetOpenedFbConnection(fileName))
                {
                    Dictionary<long, string> selectionPaths = new Dictionary<long, string>();
                    FbTransaction transaction = conn.BeginTransaction();

                    #region SELECTION_ITEM

                    FbCommand command = transaction.Connection.CreateCommand();
                    command.CommandText = "select id, path_ FROM selection_item";
                    command.Transaction = transaction;
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader[0] is long)
                            {
                                // A NULL PATH_ is kept as null, which ConvertPath leaves alone.
                                selectionPaths[(long)reader[0]] = reader[1] as string;
                            }
                        }
                    }
                    StringBuilder sb = new StringBuilder();

                    // ConvertPath resets the flag on every call, so one variable serves all rows.
                    bool invalid = false;
                    string path;

                    foreach (KeyValuePair<long, string> pair in selectionPaths)
                    {
                        path = ConvertPath(ref invalid, pair.Value);
                        if (invalid)
                        {
                            sb.AppendFormat(stmt, path.Replace("'", "''"), pair.Key);
                            sb.AppendLine();
                        }
                    }

                    // A script is run only when at least one row changed.
                    string tmp = sb.ToString();
                    if (!string.IsNullOrEmpty(tmp))
                        ExecuteScript(transaction, tmp);

                    #endregion
                    #region STORY_ACTOR

                    stmt = @"update story_actor set path_ = '{0}' where id={1};";
                    selectionPaths.Clear();
                    command = transaction.Connection.CreateCommand();
                    command.CommandText = "select id, path_ FROM story_actor";
                    command.Transaction = transaction;
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader[0] is long)
                            {
                                selectionPaths[(long)reader[0]] = reader[1] as string;
                            }
                        }
                    }

                    sb = new StringBuilder();
                    foreach (KeyValuePair<long, string> pair in selectionPaths)
                    {
                        path = ConvertPath(ref invalid, pair.Value);
                        if (invalid)
                        {
                            sb.AppendFormat(stmt, path.Replace("'", "''"), pair.Key);
                            sb.AppendLine();
                        }
                    }
                    tmp = sb.ToString();
                    if (!string.IsNullOrEmpty(tmp))
                        ExecuteScript(transaction, tmp);

                    #endregion

                    transaction.Commit();
                }
            }
        }

        #endregion
        #region Version 0.36.0

        /// <summary>
        /// Both scripts are skipped when COLLEGE.BLAZON_RIGHTPANEL_ID already exists.
        /// </summary>
        private static void UpdateTo_0_36_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.36.0"))
            {
                if (!IsFieldExist(fileName, "COLLEGE", "BLAZON_RIGHTPANEL_ID"))
                {
                    ExecuteScript(fileName, GetUpdateScript("0_36_0_alter.sql"));
                    ExecuteScript(fileName, GetUpdateScript("0_36_0_drop.sql"));
                }
            }
        }

        #endregion
        #region Version 0.42.0


        /// <summary>
        /// Collapses duplicated pairs in two link tables. The column order of each call decides how
        /// the reinserted values are written.
        /// </summary>
        private static void UpdateTo_0_42_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.42.0"))
            {
                ClearTableDublicates(fileName, "actentbase_actiontype", "action_entity_base_id", "action_type_id");
                ClearTableDublicates(fileName, "SPELL_SPELLTYPE", "SPELLTYPE_ID", "SPELL_ID");
            }
        }

        #endregion
        #region Version 0.43.0

        /// <summary>
        /// Skill rows are read and deleted, and that is committed, before the alter script runs.
        /// The saved pairs are then reinserted with new ids. The original file stays safe only
        /// because Update runs this on a copy.
        /// </summary>
        private static void UpdateTo_0_43_0(string fileName, Version currentDBVersion)
        {
            if (currentDBVersion < new Version("0.43.0"))
            {
                List<long[]> monsterSkillsIds = GetSkillRecords(fileName, "MONSTER_SKILL");
                List<long[]> characterSkillsIds = GetSkillRecords(fileName, "CHARACTER_SKILL");
                ExecuteScript(fileName, GetUpdateScript("0_43_0_alter.sql"));

                InsertSkillData(fileName, "MONSTER_SKILL", "ContentModel.MonsterSkill", monsterSkillsIds, "1");
                InsertSkillData(fileName, "CHARACTER_SKILL", "ContentModel.CharacterSkill", characterSkillsIds, "0");
            }
        }

		#endregion
		#region Version 0.53.0

		/// <summary>
		/// Runs the 0.53.0 alter script, then its update script.
		/// </summary>
		private static void UpdateTo_0_53_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.53.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_53_0_alter.sql"));
				ExecuteScript(fileName, GetUpdateScript("0_53_0_update.sql"));
			}
		}

		#endregion
		#region Version 0.54.0

		/// <summary>
		/// Inserts the introduction adventure data when the file is older than 0.54.0.
		/// </summary>
		private static void UpdateTo_0_54_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.54.0"))
			{
				InsertAdventureData(fileName);
			}
		}

		#endregion
		#region Version 0.55.0

		/// <summary>
		/// Default effects are chosen only after both scripts have run.
		/// </summary>
		private static void UpdateTo_0_55_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.55.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_55_0_alter.sql"));
				ExecuteScript(fileName, GetUpdateScript("0_55_0_update.sql"));
				SetDefaultEffects(fileName);
			}
		}

		/// <summary>
		/// For each action entity base, marks as default the linked effect whose NAME sorts first.
		/// A base linked to "Burn" (id 40) and "Acid" (id 41) gets effect 41 marked. Any error
		/// rolls back the whole pass and is swallowed, so the upgrade continues without default
		/// effects.
		/// </summary>
		private static void SetDefaultEffects(string fileName)
		{
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();
				
				try
				{
					FbCommand command = new FbCommand
					{
						Connection = conn,
						Transaction = transaction,
						CommandText = @"
SELECT DISTINCT
   c.ACTION_ENTITY_BASE_ID,
   (SELECT FIRST 1 a.ID FROM EFFECT a JOIN ACTION_ENTITY_BASE_EFFECT b ON ( b.EFFECT_ID = a.ID ) WHERE b.ACTION_ENTITY_BASE_ID = c.ACTION_ENTITY_BASE_ID ORDER BY a.NAME) e_id
FROM ACTION_ENTITY_BASE_EFFECT c
"
					};

					FbCommand command_update = new FbCommand
					{
						Connection = conn,
						Transaction = transaction,
						CommandText = @"UPDATE EFFECT SET DEF_EFFECT = 1 WHERE ID = @id"
					};

					command_update.Parameters.Add(new FbParameter("@id", FbDbType.BigInt));

					using (FbDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// The unquoted alias e_id is stored by Firebird in upper case, hence
							// the name E_ID. An effect shared by several bases is set to 1 more
							// than once, which leaves the same result.
							command_update.Parameters[0].Value = reader["E_ID"];
							
							command_update.ExecuteNonQuery();
						}
					}

					transaction.Commit();
				}
				catch
				{
					transaction.Rollback();
				}
			}
		}

		#endregion

		#region Version 0.56.0

		/// <summary>
		/// The drop script runs only if the fill succeeds, because UpdatePersistEntity056 rethrows.
		/// </summary>
		private static void UpdateTo_0_56_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.56.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_56_0_alter_add.sql"));
				UpdatePersistEntity056(fileName);
                ExecuteScript(fileName, GetUpdateScript("0_56_0_alter_drop.sql"));            
			}
		}

		/// <summary>
		/// Fills OBJECT_TYPE_ID from the OBJECT_TYPE name of every PERSIST_ENTITY row, in one
		/// transaction.
		/// </summary>
		private static void UpdatePersistEntity056(string fileName)
		{
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();

				try
				{
					FbCommand command = new FbCommand
											{
												Connection = conn,
												Transaction = transaction,
												CommandText = @"SELECT ID, OBJECT_TYPE FROM PERSIST_ENTITY"
											};
					FbCommand command_update = new FbCommand
											{
												Connection = conn,
												Transaction = transaction,
												CommandText = @"UPDATE PERSIST_ENTITY SET OBJECT_TYPE_ID = @obj_type_id WHERE ID = @id"
											};

					command_update.Parameters.Add(new FbParameter("@id", FbDbType.BigInt));
					command_update.Parameters.Add(new FbParameter("@obj_type_id", FbDbType.Integer));

					using (FbDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							command_update.Parameters[0].Value = reader["ID"];
							// A NULL OBJECT_TYPE makes this cast throw, which rolls back the whole
							// fill.
							command_update.Parameters[1].Value = GetObjectTypeID((string)reader["OBJECT_TYPE"]);

							command_update.ExecuteNonQuery();
						}
					}
					
					transaction.Commit();
				}
				catch
				{
					transaction.Rollback();
					// Rethrown, so the drop script that follows never removes the types that
					// could not be carried over.
					throw;
				}
			}
		}
		
		/// <summary>
		/// Returned as object so it can go straight into the parameter value.
		/// </summary>
		private static object GetObjectTypeID(string p)
		{
			return ContentModel.PersistEntityTypesHelper.Instance.GetObjectTypeId(p);
		}

		#endregion
		#region Version 0.57.0

		/// <summary>
		/// Runs the 0.57.0 alter script, then its update script.
		/// </summary>
		private static void UpdateTo_0_57_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.57.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_57_0_alter.sql"));
				ExecuteScript(fileName, GetUpdateScript("0_57_0_update.sql"));
			}
		}
		#endregion

		#region Version 0.60.0

		private static void UpdateTo_0_60_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.60.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_60_0_alter.sql"));
			}
		}
		#endregion

		#region Version 0.62.0

		/// <summary>
		/// Runs only an update script, without an alter step.
		/// </summary>
		private static void UpdateTo_0_62_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.62.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_62_0_update.sql"));
			}
		}
		#endregion
		#region Version 0.63.0

		private static void UpdateTo_0_63_0(string fileName, Version currentDBVersion)
		{
			if (currentDBVersion < new Version("0.63.0"))
			{
				ExecuteScript(fileName, GetUpdateScript("0_63_0_alter.sql"));
			}
		}
		#endregion

		/// <summary>
		/// Adds, in one transaction, a prerequisite entity and row, an introduction STORY pointing
		/// to it, and an ADVENTURE row that shares the story's id. The GUIDs come from fixed
		/// constants, so every upgraded file gets the same two GUIDs. The adventure's entity row
		/// gets allowDelete 0.
		/// </summary>
		private static void InsertAdventureData(string fileName)
		{
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();

				long id_prerequisite = GetNewID(transaction);
				InsertIntoPersistEntityTable(transaction, id_prerequisite, new Guid(BusinessLogic.IntroductionStoryPrerequisiteGuid), "ContentModel.Prerequisite", 1, 1);
				FbCommand command = transaction.Connection.CreateCommand();
				command.Transaction = transaction;
				// This positional insert relies on PREREQUISITE having exactly two columns, with
				// the id first.
				command.CommandText = string.Format("insert into PREREQUISITE values({0}, 0)", id_prerequisite);
				command.ExecuteNonQuery();

				long id_story = GetNewID(transaction);
				InsertIntoPersistEntityTable(transaction, id_story, new Guid(BusinessLogic.IntroductionStoryGuid), "ContentModel.Adventure", 0, 1);
				FbCommand insertStoryCommand = transaction.Connection.CreateCommand();
				insertStoryCommand.Transaction = transaction;
				insertStoryCommand.CommandText = string.Format("insert into STORY (ID, NAME, FAMILIAR_STORY, PREREQUISITE_ID) values({0}, 'Introduction', 0, {1})", id_story, id_prerequisite);
				insertStoryCommand.ExecuteNonQuery();
				
				FbCommand insertAdventureCommand = transaction.Connection.CreateCommand();
				insertAdventureCommand.Transaction = transaction;
				insertAdventureCommand.CommandText = string.Format("insert into ADVENTURE (ID, ADVENTURE_TYPE) values({0}, 3)", id_story);
				insertAdventureCommand.ExecuteNonQuery();

				transaction.Commit();
			}
		}

		/// <summary>
		/// The GUID is bound as a parameter. The id, type name and flags are formatted into the SQL
		/// text.
		/// </summary>
		private static void InsertIntoPersistEntityTable(FbTransaction transaction, long id, Guid guid, string objectType, int allowDelete, int allowChange)
		{
			FbCommand command = transaction.Connection.CreateCommand();
			command.Transaction = transaction;

			FbParameter param1 = command.CreateParameter();
			param1.ParameterName = "@guid";
			command.Parameters.Add(param1);

			command.CommandText = string.Format(@"insert into PERSIST_ENTITY (id, object_type, guid, allow_delete, allow_change) values({0}, '{1}', @guid, {2}, {3});", id, objectType, allowDelete, allowChange);
			param1.Value = guid;
			
			command.ExecuteNonQuery();
		}

		/// <summary>
		/// Adds 1 to uid_sequence and returns the new value. Firebird generators are not
		/// transactional, so a later rollback does not give the number back.
		/// </summary>
		private static long GetNewID(FbTransaction transaction)
		{
			FbCommand command = transaction.Connection.CreateCommand();
			command.CommandText = "select gen_id(uid_sequence,1) from rdb$database;";
			command.Transaction = transaction;

			return (long)command.ExecuteScalar();
		}

		/// <summary>
		/// For each saved pair, takes a new id from uid_sequence, inserts a PERSIST_ENTITY row with
		/// a random GUID, then inserts (id, defaultLevel, pair[0], pair[1]) positionally. The pair
		/// (3, 8) with level "1" and new id 500 gives values(500, 1, 3, 8). Everything is committed
		/// once at the end.
		/// </summary>
		private static void InsertSkillData(string fileName, string tableName, string objectType, List<long[]> ids, string defaultLevel)
		{
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();
				FbCommand nextIdCommand = transaction.Connection.CreateCommand();
				nextIdCommand.CommandText = "select gen_id(uid_sequence,1) from rdb$database;";
				nextIdCommand.Transaction = transaction;

				FbCommand insertEntityCommand = transaction.Connection.CreateCommand();
				insertEntityCommand.Transaction = transaction;
				FbParameter param = insertEntityCommand.CreateParameter();
				param.ParameterName = "@guid";
				insertEntityCommand.Parameters.Add(param);

				FbCommand insertSkillCommand = transaction.Connection.CreateCommand();
				insertSkillCommand.Transaction = transaction;
            
				foreach (long[] item in ids)
				{
					long skillId = (long)nextIdCommand.ExecuteScalar();

					insertEntityCommand.CommandText = string.Format(@"insert into PERSIST_ENTITY (id, object_type, guid, allow_change) values({0}, '{1}', @guid, 1);", skillId, objectType);
					param.Value = Guid.NewGuid();
					insertEntityCommand.ExecuteNonQuery();

					insertSkillCommand.CommandText = string.Format(@"insert into {0} values({1}, {2}, {3}, {4})", tableName, skillId, defaultLevel, item[0], item[1]);
					insertSkillCommand.ExecuteNonQuery();
				}

				transaction.Commit();
			}
		}

		/// <summary>
		/// Reads the first two columns of every row as BIGINT, then deletes all rows and commits. A
		/// NULL in those columns makes the cast throw before anything is deleted.
		/// </summary>
		private static List<long[]> GetSkillRecords(string fileName, string tableName)
		{
			List<long[]> result = new List<long[]>();
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();
				FbCommand com = transaction.Connection.CreateCommand();
				com.CommandText = string.Format(@"select * from {0};", tableName);
				com.Transaction = transaction;

				using (FbDataReader reader = com.ExecuteReader())
				{
					while (reader.Read())
					{
						result.Add(new long[] { (long)reader[0], (long)reader[1] });
					}
				}

				com.CommandText = string.Format(@"delete from {0};", tableName);
				com.ExecuteNonQuery();

				transaction.Commit();
			}

			return result;
		}

		/// <summary>
		/// Each pair that occurs more than once is deleted outright and inserted once, positionally
		/// in firstField, secondField order. Rows (5, 9), (5, 9), (5, 9) group to count 3, the
		/// delete removes all three, and one (5, 9) is inserted.
		/// </summary>
		private static void ClearTableDublicates(string fileName, string tableName, string firstField, string secondField)
		{
			string selectDublicates = string.Format(@"select {0}, {1} from {2} group by {0}, {1} having count(*) > 1;", firstField, secondField, tableName);
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				List<long[]> result = new List<long[]>();
				FbTransaction transaction = conn.BeginTransaction();
				FbCommand com = transaction.Connection.CreateCommand();
				com.CommandText = selectDublicates;
				com.Transaction = transaction;

				using (FbDataReader reader = com.ExecuteReader())
				{
					while (reader.Read())
					{
						result.Add(new long[] { reader.GetInt64(0), reader.GetInt64(1) });
					}
				}
				if (result.Count > 0)
				{
					// The doubled braces survive this first Format as {0} and {1}, which
					// ExecuteItem fills later.
					string processTableInsert = string.Format(@"insert into {0} values({{0}}, {{1}})", tableName);
					string processTableDelete = string.Format(@"delete from {0} where {1}={{0}} and {2}={{1}}", tableName, firstField, secondField);

					foreach (long[] item in result)
					{
						ExecuteItem(item, processTableDelete, transaction);
						ExecuteItem(item, processTableInsert, transaction);
					}
				}

				transaction.Commit();
			}
		}

		/// <summary>
		/// Fills placeholder {0} with item[0] and {1} with item[1], then runs the statement in the
		/// caller's transaction.
		/// </summary>
		private static void ExecuteItem(long[] item, string selectionString, FbTransaction transaction)
		{
			FbCommand com1 = transaction.Connection.CreateCommand();
			com1.Transaction = transaction;
			com1.CommandText = string.Format(selectionString, item[0], item[1]);
			com1.ExecuteNonQuery();
		}

        /// <summary>
        /// Only the first matching segment in the listed order is rewritten, and only when /810100
        /// is not already in the path. Every occurrence of that segment is replaced. For example,
        /// /1/810003/7 becomes /1/810100/810003/7 and sets the flag. Null or empty input comes back
        /// as it is, with the flag false.
        /// </summary>
        private static string ConvertPath(ref bool needUpdate, string path)
        {
            needUpdate = false;
            string resPath = path;
            if (!string.IsNullOrEmpty(path))
            {
                if (path.Contains("/810002") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810002", "/810100/810002");
                    needUpdate = true;
                }
                else if (path.Contains("/810003") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810003", "/810100/810003");
                    needUpdate = true;
                }
                else if (path.Contains("/810004") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810004", "/810100/810004");
                    needUpdate = true;
                }
                else if (path.Contains("/810005") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810005", "/810100/810005");
                    needUpdate = true;
                }
                else if (path.Contains("/810006") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810006", "/810100/810006");
                    needUpdate = true;
                }
                else if (path.Contains("/810007") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810007", "/810100/810007");
                    needUpdate = true;
                }
                else if (path.Contains("/810008") && !path.Contains("/810100"))
                {
                    resPath = path.Replace("/810008", "/810100/810008");
                    needUpdate = true;
                }
            }
            return resPath;
        }

        /// <summary>
        /// Splits the path on '/'. Segments without ';' are kept. A segment whose part after the
        /// first ';' parses as a GUID is kept as well; otherwise that part is read as an id and
        /// replaced by the entity's GUID. For example, a/b;123/c becomes a/b;G/c, where G is entity
        /// 123's GUID. Returns empty when nothing changed.
        /// </summary>
        private static string ConvertSelectionPath(string selectionPath, FbTransaction transaction)
        {
            StringBuilder resGuids = new StringBuilder();
            string[] itemsGuids = selectionPath.Split('/');
            for (int index = 0; index < itemsGuids.Length; index++)
            {
                string itemGuid = itemsGuids[index];
                if (!itemGuid.Contains(";"))
                {
                    resGuids.Append(itemGuid);
                }
                else
                {
                    // Only the parts at index 0 and 1 are used; anything after a second ';' is
                    // dropped when the segment is rewritten.
                    string[] itemGuidAndId = itemGuid.Split(';');
                    try
                    {
                        // A segment that already ends in a GUID is kept; an id fails to parse as
                        // one and is looked up below.
                        new Guid(itemGuidAndId[1]);
                        resGuids.Append(itemGuid);
                    }
                    catch
                    {
                        try
                        {
                            object guidObj = GetEntityGuid(transaction, long.Parse(itemGuidAndId[1]));
                            if (guidObj is string && string.IsNullOrEmpty((string)guidObj) || guidObj == DBNull.Value)
                            {
                                // An empty or NULL GUID stops the walk, so this segment and all
                                // later ones are left out of the result.
                                break;
                            }
                            resGuids.AppendFormat("{0};{1}", itemGuidAndId[0], guidObj);
                        }
                        catch
                        {
                            // A part that is not a number, or a failed lookup, also truncates the
                            // path here.
                            break;
                        }
                    }
                }
                // A separator follows every segment but the last, so a break leaves a trailing
                // '/', which is removed below.
                if (index < itemsGuids.Length - 1)
                {
                    resGuids.Append("/");
                }
            }
            if (resGuids[resGuids.Length - 1] == '/')
            {
                resGuids.Remove(resGuids.Length - 1, 1);
            }
            string res = resGuids.ToString();
            if (res == selectionPath)
                return string.Empty;
            return res;
        }

		/// <summary>
		/// Returns the raw scalar, which is DBNull when the GUID column is NULL.
		/// </summary>
		private static object GetEntityGuid(FbTransaction transaction, long id)
		{
			FbCommand com2 = transaction.Connection.CreateCommand();
			com2.CommandText = "select guid FROM persist_entity where id=" + id;
			com2.Transaction = transaction;
			return com2.ExecuteScalar();
		}

        /// <summary>
        /// Only reads inside its own transaction. Each exit with no adventure is deleted by
        /// formatting 0_21_0_drop.sql with the exit id as {0} and the benefit id as {1}, and
        /// running it on a separate connection while this reader is still open. An exit with
        /// several benefits runs the script once per benefit.
        /// </summary>
        private static void DeleteInvalidExits(string fileName)
        {
			using (FbConnection conn = GetOpenedFbConnection(fileName))
            {
                FbTransaction transaction = conn.BeginTransaction();
				FbCommand com = transaction.Connection.CreateCommand();
				com.CommandText = "select a.id, b.benefit_id FROM EXIT_ a join exit_benefit b on a.id = b.exit_id where a.adventure_id IS NULL";
                com.Transaction = transaction;

                using (FbDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader[0] is long)
                        {
                            long id = (long)reader[0];
                            long benef_id = (long)reader[1];

                            string script = string.Format(GetUpdateScript("0_21_0_drop.sql"), id,  benef_id);
                            ExecuteScript(fileName, script);
                        }
                    }
                }

                transaction.Commit();
            }
        }

		/// <summary>
		/// Copies STORY.TEXT into the TEXT column of the given table for rows that share an id and
		/// have an ADVENTURE_ID. Rows whose text is NULL are skipped. All writes commit together.
		/// </summary>
		private static void UpdateTextBlobs(string fileName, string tableName)
		{
			using (FbConnection conn = GetOpenedFbConnection(fileName))
			{
				FbTransaction transaction = conn.BeginTransaction();
				FbCommand com = transaction.Connection.CreateCommand();
                com.CommandText = string.Format("SELECT a.ID, a.TEXT FROM STORY a, {0} b WHERE a.ID = b.ID AND b.ADVENTURE_ID is not null", tableName);
				com.Transaction = transaction;

				using (FbDataReader reader = com.ExecuteReader())
				{
					while (reader.Read())
					{
						if (reader[0] is long)
						{
							long id = (long)reader[0];

							byte[] text = reader[1] as byte[];
							if (text != null)
							{
								FbCommand com1 = transaction.Connection.CreateCommand();
								com1.CommandText = string.Format("UPDATE {0} SET TEXT=@text WHERE ID={1}", tableName, id);
								com1.Transaction = transaction;
								FbParameter paramText = com1.CreateParameter();
								paramText.ParameterName = "@text";
								paramText.Value = text;
								com1.Parameters.Add(paramText);

								com1.ExecuteNonQuery();
							}
						}
					}
				}

				transaction.Commit();
			}
		}

		/// <summary>
		/// Resources are looked up under the Storage.DB.Script prefix in the calling assembly,
		/// which is this class's assembly for every shown caller. A missing script throws
		/// ApplicationException, and the bytes are decoded as UTF-8.
		/// </summary>
		private static string GetUpdateScript(string scriptName)
		{
			Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream("Storage.DB.Script." + scriptName);

			if (stream == null)
			{
				throw new ApplicationException(string.Format("Could not get the '{0}' script", scriptName));
			}

			byte[] buffer = new byte[stream.Length];
			stream.Read(buffer, 0, buffer.Length);

			return Encoding.UTF8.GetString(buffer);
		}

		#endregion

		private static Version GetDBVersion(string fileName)
        {
            return GetDBVersionFromFile(fileName);
        }

        public static Version GetDBVersionFromFile(string fileName)
        {
            if (IsFieldExist(fileName, "OFFICIAL_CONTENT", "VERSION"))
            {
                using (FbConnection connection = GetOpenedFbConnection(fileName))
                {
                    FbCommand command = connection.CreateCommand();
                    command.CommandText = string.Format("SELECT VERSION FROM OFFICIAL_CONTENT");
                    object obj = command.ExecuteScalar();
                    if ((obj is string) && ((string)obj != string.Empty))
                        return new Version((string)obj);
                }
            }

            return new Version(0, 0, 0, 0);
        }

        /// <summary>
        /// Replaces all MOD rows with a single row named 'Mod', authored by the current OS user
        /// with quotes doubled, with a new "N" GUID and both timestamps set to now. Delete and
        /// insert commit together because ExecuteScript runs them in one transaction.
        /// </summary>
        public static void InitDBModTables(string fileName)
        {
            string stmt = string.Format(@"DELETE FROM MOD;
                INSERT INTO MOD (NAME, AUTHOR, GUID, DATE_CREATION, DATE_MODIFICATION) VALUES ('Mod', '{0}', '{1}',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)",
                System.Environment.UserName.Replace("'", "''"),
                Guid.NewGuid().ToString("N"));

            ExecuteScript(fileName, stmt);
        }

        private static void SetDBVersionToCurrentAssemblyVersion(string fileName)
        {
            // Version.ToString writes every component the assembly version has, so a four-part
            // assembly version is stored in four parts and equals the assembly version when Update
            // reads it again.
            ExecuteScript(fileName, string.Format("UPDATE OFFICIAL_CONTENT SET VERSION='{0}'", GetCurrentAssemblyVersion()));
        }

        /// <summary>
        /// Gives the version of the assembly that calls this method, which for every shown caller
        /// is the assembly holding this class.
        /// </summary>
        private static Version GetCurrentAssemblyVersion()
        {
            return Assembly.GetCallingAssembly().GetName().Version;
        }

        /// <summary>
        /// Runs the parsed statements through FbBatchExecution on a fresh connection, instead of
        /// the explicit transaction the two-argument overload opens.
        /// </summary>
        private static void ExecuteScript(string fileName, string script, bool batch)
        {
            using (FbConnection connection = GetOpenedFbConnection(fileName))
            {
                FbScript fbscript = new FbScript(script);
                fbscript.Parse();

                FbBatchExecution b = new FbBatchExecution(connection);
                b.AppendSqlStatements(fbscript);
                b.Execute(false);
            }
        }

        /// <summary>
        /// The whole script commits or rolls back as one unit, and any failure is rethrown to the
        /// migration step.
        /// </summary>
        private static void ExecuteScript(string fileName, string script)
        {
            using (FbConnection connection = GetOpenedFbConnection(fileName))
            {
                FbTransaction transaction = connection.BeginTransaction();
                try
                {
                    ExecuteScript(transaction, script);

                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// FbScript splits the text into separate statements, and each runs in the caller's
        /// transaction. Committing is left to the caller.
        /// </summary>
        private static void ExecuteScript(FbTransaction transaction, string script)
        {
            FbScript fbscript = new FbScript(script);
            fbscript.Parse();

            foreach (FbStatement stmt in fbscript.Results)
            {
                FbCommand com = transaction.Connection.CreateCommand();
                com.CommandText = stmt.Text;
                com.Transaction = transaction;
                com.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Table and field names are bound as parameters against the system catalog.
        /// </summary>
        private static bool IsFieldExist(FbTransaction transaction, string tableName, string fieldName)
        {
            FbCommand com = transaction.Connection.CreateCommand();
            com.Transaction = transaction;
            com.CommandText = string.Format("SELECT count(*) from RDB$RELATION_FIELDS WHERE RDB$RELATION_NAME=@tableName AND RDB$FIELD_NAME=@fieldName", tableName);

            FbParameter tableNameParam = com.CreateParameter();
            tableNameParam.ParameterName = "@tableName";
            tableNameParam.Value = tableName;
            com.Parameters.Add(tableNameParam);

            FbParameter fieldNameParam = com.CreateParameter();
            fieldNameParam.ParameterName = "@fieldName";
            fieldNameParam.Value = fieldName;
            com.Parameters.Add(fieldNameParam);

            object obj = com.ExecuteScalar();
            // count(*) comes back from Firebird 3 as a BIGINT.
            // Catalog names are stored in upper case and padded, so callers pass upper-case names.
            return (Convert.ToInt64(obj) > 0);
        }

        /// <summary>
        /// Only reads; the finally block rolls back after the result has been taken.
        /// </summary>
        private static bool IsFieldExist(string fileName, string tableName, string fieldName)
        {
            using (FbConnection connection = GetOpenedFbConnection(fileName))
            {
                FbTransaction transaction = connection.BeginTransaction();
                try
                {
                    return IsFieldExist(transaction, tableName, fieldName);
                }
                finally
                {
                    transaction.Rollback();
                }
            }
        }

        #endregion

        /// <summary>
        /// Writes one MOD_DELETED_ENTITY row per info in list order, through the session; an empty
        /// list writes nothing.
        /// </summary>
        internal static void UpdateDeletedTable(ISession session, List<DeletedObjectInfo> infos)
        {
            foreach (DeletedObjectInfo info in infos)
            {
                CommandExecutor.Execute(session, "INSERT INTO MOD_DELETED_ENTITY (ID, GUID, OBJECT_TYPE) VALUES (?, ?, ?)", new object[] { info.Id, info.Guid, info.ObjectType });
            }
        }

		/// <summary>
		/// Has no WHERE clause, so it touches every MOD row.
		/// </summary>
		internal static void UpdateModModifyDate(ISession session)
		{
			CommandExecutor.Execute(session , "UPDATE MOD SET DATE_MODIFICATION = CURRENT_TIMESTAMP");
		}

		/// <summary>
		/// Like UpdateModModifyDate, this sets every MOD row, here the creation date.
		/// </summary>
		internal static void UpdateModCreationDate(ISession session)
		{
			CommandExecutor.Execute(session, "UPDATE MOD SET DATE_CREATION = CURRENT_TIMESTAMP");
		}

		internal static DeletedObjectInfo CreateDeletedObjectInfo(ContentModel.PersistEntity entity)
        {
            return new DeletedObjectInfo(entity.Id, entity.ObjectType, entity.Guid);
        }

        /// <summary>
        /// A null or already closed session is ignored.
        /// </summary>
        internal static void Close(ISession session)
        {
            if (session != null && session.IsOpen)
            {
                session.Close();
            }
        }

        /// <summary>
        /// A null or closed session is ignored here too.
        /// </summary>
        internal static void Flush(ISession session)
        {
            if (session != null && session.IsOpen)
            {
                session.Flush();
            }
        }

        /// <summary>
        /// Opens a transaction and commits it at once. NHibernate flushes the session's pending
        /// changes on commit unless flushing is disabled, so this persists and commits those
        /// changes. A failed commit is rolled back and rethrown.
        /// </summary>
        internal static void Commit(ISession session)
        {
            if (session != null && session.IsOpen)
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The full exception is logged, but the thrown exception carries neither the original
        /// message nor an inner exception.
        /// </summary>
        internal static void UpdateModTables(string fileName)
        {
            try
            {
                InitDBModTables(fileName);
			
            }
            catch (Exception e)
            {
                Logger.Append(e.ToString());
                throw new Exception("It is impossible to create the mod database, because many errors occured.");
            }
        }

        /// <summary>
        /// Reads the whole resource, passes it through Compressor.Decompress and writes the result
        /// to the path. An existing file is cut to zero length first, so no bytes from a longer old
        /// file remain. The error message names the target file, not the resource.
        /// </summary>
        private static void CreateFileFromGZipResource(string fileName, string resourceName)
        {
            Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName);

            if (stream == null)
            {
                throw new ApplicationException(string.Format("Could not load the '{0}' file from the application resources", fileName));
            }

            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, (int)stream.Length);

            buffer = Compressor.Decompress(buffer);

            FileStream fs = null;
            if (!File.Exists(fileName))
            {
                fs = File.Create(fileName);
            }
            else
            {
                fs = File.OpenWrite(fileName);
                fs.SetLength(0);
            }

            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
        }

        /// <summary>
        /// Every DROP comes before its CREATE, and a DROP of a missing object throws, so the
        /// unpacked file must already contain these tables and constraints. OFFICIAL_CONTENT, MOD
        /// and MOD_DELETED_ENTITY are rebuilt, one official row is inserted, and several foreign
        /// keys are redefined.
        /// </summary>
        private static void InitDBTables(ISession session)
        {
            CommandExecutor.Execute(session, "DROP TABLE OFFICIAL_CONTENT");
            CommandExecutor.Execute(session, @"CREATE TABLE OFFICIAL_CONTENT (
													                                AUTHOR					VARCHAR(255),
		                                                                            NAME					VARCHAR(255),
		                                                                            GUID					VARCHAR(32) NOT NULL,
		                                                                            MAX_ID					BIGINT NOT NULL,
		                                                                            DATE_CREATION			TIMESTAMP NOT NULL,
		                                                                            DATE_MODIFICATION		TIMESTAMP NOT NULL,
		                                                                            VERSION					VARCHAR(255)
					                                                                );");
            // GEN_ID with step 0 reads uid_sequence without changing it, so MAX_ID records the
            // highest id issued so far. The row also gets a new "N" GUID and the current assembly
            // version.
            CommandExecutor.Execute(session, string.Format("INSERT INTO OFFICIAL_CONTENT (NAME, AUTHOR, MAX_ID, GUID, DATE_CREATION, DATE_MODIFICATION, VERSION) VALUES ('Official Content','Telmero team',GEN_ID(uid_sequence,0),'{0}',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'{1}')", Guid.NewGuid().ToString("N"), GetCurrentAssemblyVersion()));

            // MOD is left empty here; InitDBModTables fills it later.
            CommandExecutor.Execute(session, "DROP TABLE MOD");
            CommandExecutor.Execute(session, @"CREATE TABLE MOD (
													                                AUTHOR					VARCHAR(255),
		                                                                            NAME					VARCHAR(255),
		                                                                            GUID					VARCHAR(32) NOT NULL,
		                                                                            DATE_CREATION			TIMESTAMP NOT NULL,
		                                                                            DATE_MODIFICATION		TIMESTAMP NOT NULL
					                                                                );");

            CommandExecutor.Execute(session, "DROP TABLE MOD_DELETED_ENTITY");
            // GUID is kept here as 16 raw bytes, unlike the 32-character text GUIDs in
            // OFFICIAL_CONTENT and MOD.
            CommandExecutor.Execute(session, @"CREATE TABLE MOD_DELETED_ENTITY (
													                                ID						BIGINT NOT NULL,
		                                                                            GUID                    CHAR(16) CHARACTER SET OCTETS NOT NULL,
		                                                                            OBJECT_TYPE				VARCHAR(255) NOT NULL
					                                                            );");

            CommandExecutor.Execute(session, "ALTER TABLE STORY_ACTOR DROP CONSTRAINT FK_STORYACT_STORYACTPARENT");
            // ON DELETE CASCADE means deleting an actor also deletes its child actors.
            CommandExecutor.Execute(session, @"ALTER TABLE STORY_ACTOR
								                                ADD CONSTRAINT FK_STORYACT_STORYACTPARENT
								                                FOREIGN KEY (PARENT_ID)
								                                REFERENCES STORY_ACTOR(ID)
								                                ON DELETE CASCADE
								                                USING INDEX FK_STORYACT_STORYACTPARENT");
            // These references to PERSIST_ENTITY have no cascade and are added without a prior
            // drop.
            CommandExecutor.Execute(session, @"alter table STORY_ACTOR
								                                add constraint FK_STORYACTOR_PERSENT
								                                foreign key (ENTITYREF_ID)
								                                references PERSIST_ENTITY(ID)
								                                using index FK_STORYACTORPERSISTENT");

            CommandExecutor.Execute(session, "ALTER TABLE STORY_ACTOR_LINK DROP CONSTRAINT FK_ACTORLINK_ACTOR");
            // Deleting an actor also removes its links, and through the next constraint the links'
            // references.
            CommandExecutor.Execute(session, "alter table STORY_ACTOR_LINK add constraint FK_ACTORLINK_ACTOR foreign key (ACTOR_ID) references STORY_ACTOR(ID)on delete CASCADE using index FK_ACTORLINK_ACTOR");

            CommandExecutor.Execute(session, "ALTER TABLE STORY_ACTOR_LINK_REF DROP CONSTRAINT FK_STORY_ACTORLINK_ACTORLINK");
            CommandExecutor.Execute(session, @"alter table STORY_ACTOR_LINK_REF
                                                add constraint FK_STORY_ACTORLINK_ACTORLINK
                                                foreign key (ACTORLINK_ID)
                                                references STORY_ACTOR_LINK(ID)
                                                on delete CASCADE
                                                using index FK_STORY_ACTORLINK_ACTORLINK");
           
            CommandExecutor.Execute(session, @"alter table ROLL
								                                add constraint FK_ROLL_PERSENT
								                                foreign key (ENTITYREF_ID)
								                                references PERSIST_ENTITY(ID)
								                                using index FK_ROLLPERSISTENT");
            CommandExecutor.Execute(session, @"alter table SELECTION_ITEM
								                                add constraint FK_SELITEM_PERSENT
								                                foreign key (ENTITYREF_ID)
								                                references PERSIST_ENTITY(ID)
								                                using index FK_SELITEMPERSISTENT");

            session.Flush();
        }

        /// <summary>
        /// The caller owns the returned connection and must dispose it. An unknown path gets an
        /// open-mod factory built and cached as a side effect.
        /// </summary>
        public static FbConnection GetOpenedFbConnection(string fileName)
        {
            if (_sessionFactoryList.ContainsKey(fileName))
                return ((FbConnection)((NHibernate.Engine.ISessionFactoryImplementor)_sessionFactoryList[fileName].SessionFactory).ConnectionProvider.GetConnection());
			
			return ((FbConnection)((NHibernate.Engine.ISessionFactoryImplementor)CreateSessionFactory(OpenMode.OpenMod, fileName)).ConnectionProvider.GetConnection());
        }

        /// <summary>
        /// Clears the pool for the default path and forgets the default, but the factory is neither
        /// closed nor removed from the cache, so a later CreateDefaultSessionFactory for the same
        /// path returns that same factory.
        /// </summary>
        public static void CloseDefaultSessionFactory()
        {
            if (_defaultSessionFactory != null)
            {
                ClearPool(_fileName);
                _defaultSessionFactory = null;
                _fileName = string.Empty;
            }
        }
    }
}
