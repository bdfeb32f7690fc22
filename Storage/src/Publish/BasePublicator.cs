/*
 * Abstract base for publishers. Subclasses report a step count and perform the publish, raising
 * StepCompleted through OnStepCompleted and End through OnEnd. The base also holds the shared
 * output file names, creates the Resources folder and writes the info file.
 */
using System;
using System.IO;
using ContentModel;

namespace Storage.Publish
{
	public abstract class BasePublicator
	{
		#region Public Fields
		/// <summary>
		/// These are public static fields, so changing a name affects every publicator at once.
		/// </summary>
		public static string InfoFileName = "info.bin";
		public static string DataFileName = "data.bin";
		public static string HeaderFileName = "header.bin";
		public static string StringCacheIndexFileName = "string_cache.idx";
		public static string StringCacheFileName = "string_cache.bin";
		public static string ResourcesDirectoryName = "Resources";
		#endregion // Public Fields

		#region Public Events
		public event EventHandler StepCompleted;
		public event EventHandler End;
		#endregion // Public Events

		#region Public Methods
		public abstract int GetStepsCount();

		public abstract void Publish( string outputFile );

		protected virtual void OnStepCompleted()
		{
			if( StepCompleted != null )
			{
				StepCompleted( this, EventArgs.Empty );
			}
		}

		protected virtual void OnEnd()
		{
			if( End != null )
			{
				End( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// Creates the Resources folder under the output folder if it is absent, and returns its
		/// path either way.
		/// </summary>
		protected string CreateResourceDirectory( string outputDirectory )
		{
			string folder = Path.Combine( outputDirectory, BasePublicator.ResourcesDirectoryName );

			if( !Directory.Exists( folder ) )
			{
				Directory.CreateDirectory( folder );
			}

			return folder;
		}

		protected void WritePublishInfo( string outputDirectory, PublishInfo info )
		{
			// The info record always goes to InfoFileName inside the output folder.
			CustomSerializer.Serialize( info, Path.Combine( outputDirectory, InfoFileName ) );
		}
		#endregion // Public Methods
	}
}
