/*
 * Packs a folder tree into an Open Packaging Conventions zip and extracts parts back to disk: all
 * of them, only those under /Resources, only the rest, or one named part into a caller's stream.
 * Every extracted file path goes through GetTargetPath, which rejects paths that resolve outside
 * the output folder. Data is copied in chunks of at most 4096 bytes. StepCompleted fires once per
 * extracted part, or once after a whole pack.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;

namespace Common
{
	public class ZipPackage
	{
		private const int BufferSize = 4096;

		public event EventHandler StepCompleted;
		public event EventHandler End;

		/// <summary>
		/// Only counting the parts is guarded; a missing or unreadable archive still throws from
		/// Package.Open.
		/// </summary>
		public int GetPackageFilesCount(string zipArchiveName)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Open))
			{
				try
				{
					return zip.GetParts().Count();
				}
				catch
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// FileMode.Create replaces any existing archive; files go in before subfolders, depth
		/// first.
		/// </summary>
		public void PackFolder(string zipArchiveName, string folderName)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Create))
			{
				int filesCount = 0;
				AddDirectoryToZip(zip, folderName, folderName, ref filesCount);
				OnStepCompleted();
			}
		}

		public void UnpackFolder(string outputFolder, string zipArchiveName)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Open))
			{
				foreach (PackagePart part in zip.GetParts())
				{
					// Part URIs are escaped and start with a slash, e.g. "/sub/my%20file.txt"
					// becomes "sub/my file.txt" before joining with the output folder.
					string path = Uri.UnescapeDataString(part.Uri.OriginalString);

					if (path.StartsWith("/") || path.StartsWith("\\"))
						path = path.Remove(0, 1);

					string targetName = GetTargetPath(outputFolder, path);
					FileUtils.CreateDirectory(Path.GetDirectoryName(targetName));
					using (FileStream fileStream = File.Create(targetName))
					{
						using (Stream partStream = part.GetStream())
						{
							UnpackStream(partStream, fileStream);
							OnStepCompleted();
						}
					}
				}
			}
		}

		public void UnpackResources(string outputFolder, string zipArchiveName)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Open))
			{
				foreach (PackagePart part in zip.GetParts())
				{
					string path = Uri.UnescapeDataString(part.Uri.OriginalString);

					if (path.StartsWith("/Resources"))
					{
						// Strips the folder prefix, so "/Resources/img/a.png" lands at img/a.png
						// under outputFolder; File.Create needs that img directory to exist
						// already, as this method creates no folders.
						string targetName = GetTargetPath(outputFolder, path.Replace("/Resources/", ""));
						using (FileStream fileStream = File.Create(targetName))
						{
							using (Stream partStream = part.GetStream())
							{
								UnpackStream(partStream, fileStream);
								OnStepCompleted();
							}
						}
					}
				}
			}
		}

		public void UnpackNonResources(string outputFolder, string zipArchiveName)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Open))
			{
				foreach (PackagePart part in zip.GetParts())
				{
					string path = Uri.UnescapeDataString(part.Uri.OriginalString);

					if (!path.StartsWith("/Resources"))
					{
						// Removes every slash, so "/a.txt" becomes "a.txt" and "/sub/a.txt"
						// becomes "suba.txt".
						string targetName = GetTargetPath(outputFolder, path.Replace("/", ""));
						using (FileStream fileStream = File.Create(targetName))
						{
							using (Stream partStream = part.GetStream())
							{
								UnpackStream(partStream, fileStream);
								OnStepCompleted();
							}
						}
					}
				}
			}
		}

		public void UnpackFile(string fileName, string zipArchiveName, Stream unpackStream)
		{
			using (Package zip = Package.Open(zipArchiveName, FileMode.Open))
			{
				// The relative name becomes a part URI, e.g. "sub/a.txt" to "/sub/a.txt"; a
				// missing part writes nothing and raises no event, and the caller keeps ownership
				// of unpackStream.
				Uri partUri = PackUriHelper.CreatePartUri(new System.Uri(fileName, UriKind.Relative));
				if (zip.PartExists(partUri))
				{
					PackagePart part = zip.GetPart(partUri);
					using (Stream partStream = part.GetStream())
					{
						UnpackStream(partStream, unpackStream);
						OnStepCompleted();
					}
				}
			}
		}

		/// <summary>
		/// Returns the plain Combine result but checks the fully resolved path: with outputFolder
		/// "out", a part "../x.txt" resolves beside "out" and throws InvalidDataException. The
		/// trailing separator stops "C:\out" from matching "C:\outside\x.txt", and the comparison
		/// ignores case.
		/// </summary>
		private static string GetTargetPath(string outputFolder, string relativePath)
		{
			string targetName = Path.Combine(outputFolder, relativePath);
			string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(outputFolder) ? "." : outputFolder);
			if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseFolder += Path.DirectorySeparatorChar;
			string fullTarget = Path.GetFullPath(Path.Combine(baseFolder, relativePath));
			if (!fullTarget.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
				throw new InvalidDataException("Package part '" + relativePath + "' is outside of the output folder.");
			return targetName;
		}

		protected virtual void OnStepCompleted()
		{
			if (StepCompleted != null)
				StepCompleted(this, EventArgs.Empty);
		}

		protected virtual void OnEnd()
		{
			if (End != null)
				End(this, EventArgs.Empty);
		}

		private static void AddDirectoryToZip(Package zip, string directory, string startDirectory, ref int filesCount)
		{
			// Makes the folder relative to the root, e.g. root "C:\data" and folder "C:\data\sub"
			// give "\sub", then "sub" once the leading separator is removed.
			string target = directory.Replace(startDirectory, "");

			if (target.StartsWith("\\") || target.StartsWith("/"))
				target = target.Remove(0, 1);

			string[] files = Directory.GetFiles(directory);
			foreach (string file in files)
			{
				AddFileToZip(zip, target, file);
				filesCount++;
			}
			
			string[] directories = Directory.GetDirectories(directory);
			foreach (string dir in directories)
				AddDirectoryToZip(zip, dir, startDirectory, ref filesCount);
		}

		private static void AddFileToZip(Package zip, string directory, string fileToAdd)
		{
			string destFilename = Path.Combine(directory, Path.GetFileName(fileToAdd)).Replace("\\", "/");
			Uri uri = PackUriHelper.CreatePartUri(new Uri(destFilename, UriKind.Relative));
			// Package.CreatePart throws if the URI already exists, so any earlier part of that
			// name is removed first.
			if (zip.PartExists(uri))
			{
				zip.DeletePart(uri);
			}
			PackagePart part = zip.CreatePart(uri, "", CompressionOption.Maximum);

			using (FileStream fileStream = new FileStream(fileToAdd, FileMode.Open, FileAccess.Read))
			{
				using (Stream dest = part.GetStream())
				{
					PackStream(fileStream, dest);
				}
			}
		}

		private static void PackStream(FileStream inputStream, Stream outputStream)
		{
			// The buffer is no larger than the file, so a 100-byte file uses a 100-byte buffer and
			// an empty file copies nothing.
			long bufferSize = inputStream.Length < BufferSize ? inputStream.Length : BufferSize;
			byte[] buffer = new byte[bufferSize];

			int bytesRead = 0;
			long bytesWritten = 0;
			while ((bytesRead = inputStream.Read(buffer, 0, buffer.Length)) > 0)
			{
				outputStream.Write(buffer, 0, bytesRead);
				bytesWritten += bufferSize;
			}
		}

		private static void UnpackStream(Stream source, Stream target)
		{
			byte[] buffer = new byte[BufferSize];

			int bytesRead = 0;
			while ((bytesRead = source.Read(buffer, 0, BufferSize)) > 0)
			{
				target.Write(buffer, 0, bytesRead);
			}
		}
	}
}
