/*
 * Publishes an official content database into a single zip file. When asked, the constructor
 * rejects a database that needs conversion or that carries mod info, then opens it with a
 * DBLoader; each ObjectLoaded event from the loader becomes a StepCompleted event. Publish
 * serializes all loaded objects into header, data and info files plus a Resources folder inside a
 * fresh temporary folder. It then zips that folder to the output path, removes the temporary
 * folder and raises End.
 */
using System;
using System.Collections.Generic;
using ContentModel;
using System.Reflection;
using System.IO;

namespace Storage.Publish
{
	public class OfficialContentPublicator : BasePublicator
	{
		#region Private Fields
		private DBLoader _loader;
		#endregion // Private Fields

		#region Constructors
		public OfficialContentPublicator( string fileName, bool checkStructure )
		{
			if( checkStructure )
			{
				if( SessionHolder.NeedUpdateDB( fileName ) )
				{
					throw new Exception( string.Format( "The version of database file '{0}' is invalid. Please convert database before publishing.", fileName ) );
				}


				// A database whose ModInfo is set is treated as a mod, not as official content.
				DBInfo info = SessionHolder.GetDBInfo( fileName );
				if( info.ModInfo != null )
				{
					throw new Exception( string.Format( "The file '{0}' isn't official content file.", fileName ) );
				}
			}

			this._loader = new DBLoader( fileName, OpenMode.Open );
			this._loader.ObjectLoaded += new EventHandler( Loader_ObjectLoaded );
		}
		#endregion // Constructors

		#region Public Methods
		public override int GetStepsCount()
		{
			int delimiter = 0;
			// One step per loaded object plus three more: the end of PublishToFolder, the zip and
			// the temporary folder cleanup. For example, 50 objects give 53 steps.
			return this._loader.GetObjectsCount( ref delimiter ) + 3;
		}

		public override void Publish( string outputFile )
		{
			// A new Guid as the folder name gives each publish its own temporary folder.
			string tempFolder = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
			Common.FileUtils.CreateDirectory( tempFolder );
			
			PublishToFolder( tempFolder );
			
			Common.ZipPackage package = new Common.ZipPackage();
			package.PackFolder( outputFile, tempFolder );

			OnStepCompleted();

            // Cleanup errors are swallowed, so a packed output still counts as published, and the
            // step is reported either way.
            try
            {
                Common.FileUtils.DeleteDirectory( tempFolder );
            }
            catch { }
            
            OnStepCompleted();

			OnEnd();
		}
		#endregion // Public Methods

		#region Private Methods
		private void PublishToFolder( string outputDirectory )
		{
			if( !System.IO.Directory.Exists( outputDirectory ) )
			{
				throw new ArgumentException( string.Format( "The folder '{0}' doesn't exists.", outputDirectory ) );
			}

			// Starts the shared static repository map empty before LoadDB runs.
			PersistentRepository.Objects = new Dictionary<Guid, PersistEntity>();

			Dictionary<Type, List<PersistEntity>> objectsByType = this._loader.LoadDB();

			string resDirectory = CreateResourceDirectory( outputDirectory );

			// These static PersistentRepository settings are global and stay in effect after
			// publishing. SavedFilesCount is zeroed here, so the value later read for
			// ResourceCount counts only this run.
			PersistentRepository.UseStringCache = false;
			PersistentRepository.SerializeToFormatter = true;
			PersistentRepository.UseFileForLargeObjects = true;
			PersistentRepository.SerializeLargeObjects = true;
			PersistentRepository.LargeObjectFolderName = resDirectory;
			PersistentRepository.SavedFilesCount = 0;
			PersistentRepository.SaveStringCache = true;

			CustomSerializer.Serialize( objectsByType, Path.Combine( outputDirectory, HeaderFileName ), Path.Combine( outputDirectory, DataFileName ) );

			// Counts objects across all type buckets for the info record.
			int objectCount = 0;
			foreach( KeyValuePair<Type, List<PersistEntity>> keyValue in objectsByType )
			{
				objectCount += keyValue.Value.Count;
			}

			// The info record's Version comes from the assembly running this code.
			WritePublishInfo( outputDirectory, new PublishInfo()
			{
				ObjectsCount = objectCount,
				ResourceCount = PersistentRepository.SavedFilesCount,
				Info = SessionHolder.GetDBInfo( this._loader.FileName ),
				Version = Assembly.GetExecutingAssembly().GetName().Version
			} );

			OnStepCompleted();
		}
		#endregion // Private Methods

		#region Event Handlers

		private void Loader_ObjectLoaded( object sender, EventArgs e )
		{
			OnStepCompleted();
		}
		#endregion // Event Handlers		
	}
}
