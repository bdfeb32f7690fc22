using System;
using System.IO;

namespace Common
{
	///<summary>
	///Управление файлами и папками.
	///</summary>
	public static class FileUtils
	{
		///<summary>
		///Преобразует полный путь.
		///</summary>
		///<param name="path">Путь.</param>
		///<returns>Преобразованный путь.</returns>
		public static string GetRealPath(string path)
		{
			// Returns the path unchanged; every method routes its paths through here.
			return path;
		}

		///<summary>
		///Проверяет существует ли папка.
		///</summary>
		///<param name="directoryName">Папка.</param>
		///<returns>True - если существует.</returns>
		public static bool ExistsDirectory(string directoryName)
		{
			if(directoryName == null)
			{
				throw new ArgumentNullException("directoryName");
			}
			return Directory.Exists(GetRealPath(directoryName));
		}
		
		///<summary>
		///Проверяет существует ли файл.
		///</summary>
		///<param name="fileName">Путь к файлу.</param>
		///<returns>True - если файл существует, иначе нет.</returns>
		public static bool ExistsFile(string fileName)
		{
			if(fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			
			return File.Exists(GetRealPath(fileName));
		}
		
		///<summary>
		///Создает директорию.
		///</summary>
		///<param name="directoryName">Директория.</param>
		public static void CreateDirectory(string directoryName)
		{
			if(directoryName == null)
			{
				throw new ArgumentNullException("directoryName");
			}
			// An empty name or an existing folder is a silent no-op.
			if(directoryName.Length == 0 || ExistsDirectory(directoryName))
			{
				return;
			}
			
			Directory.CreateDirectory(GetRealPath(directoryName));
		}
		
		///<summary>
		///Удаляет директорию.
		///</summary>
		///<param name="directoryName">Директория.</param>
		public static void DeleteDirectory(string directoryName)
		{
			if(directoryName == null)
			{
				throw new ArgumentNullException("directoryName");
			}
			if(directoryName.Length == 0 || !ExistsDirectory(directoryName))
			{
				return;
			}
			
			string fullName = GetRealPath(directoryName);
			
			try
			{
			    Directory.Delete(fullName, true);
			}
			catch (UnauthorizedAccessException)
			{
			    RemoveReadOnlyFlag(fullName);
			    Directory.Delete(fullName, true);
			}
		}

		///<summary>
		///Удаляет файл.
		///</summary>
		///<param name="fileName">Файл.</param>
		public static void DeleteFile(string fileName)
		{
			if(fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			// A missing file or empty name returns silently instead of throwing.
			if(fileName.Length == 0 || !ExistsFile(fileName))
			{
				return;
			}

			string fullName = GetRealPath(fileName);

			try
			{
			    File.Delete(fullName);
			}
			catch (UnauthorizedAccessException)
			{
			    RemoveReadOnlyFlag(fullName);
			    File.Delete(fullName);
			}
		}
		
		///<summary>
		///Копирует папку и файлы в ней.
		///</summary>
		///<param name="source">Откуда.</param>
		///<param name="destination">Куда.</param>
		public static void CopyDirectory(string source, string destination)
		{
			if(source == null)
			{
				throw new ArgumentNullException("source");
			}
			if(destination == null)
			{
				throw new ArgumentNullException("destination");
			}

			string folderFullName = GetRealPath(source);
			string destinationFullName = GetRealPath(destination);

			// The destination is created first; existing files there are overwritten and files
			// only in the destination are kept.
			Directory.CreateDirectory(destinationFullName);
			string[] files = Directory.GetFiles(folderFullName);
			// Paths are rebuilt from the caller's source and destination, not from the resolved
			// full names, so each call passes through GetRealPath again.
			foreach(string file in files)
			{
				// Копируем файлы с перезаписью
				CopyFile(Path.Combine(source, Path.GetFileName(file)),
					Path.Combine(destination, Path.GetFileName(file)));
			}

			string[] folders = Directory.GetDirectories(folderFullName);
			foreach(string folder in folders)
			{
				// Копируем все файлы вложенного каталога
				CopyDirectory(
					Path.Combine(source, Path.GetFileName(folder)),
					Path.Combine(destination, Path.GetFileName(folder)));
			}
		}

		///<summary>
		///Копирует файл.
		///</summary>
		///<param name="source">Файл, который копируется.</param>
		///<param name="destination">Файл, который создается.</param>
		public static void CopyFile(string source, string destination)
		{
			if(source == null)
			{
				throw new ArgumentNullException("source");
			}
			if(destination == null)
			{
				throw new ArgumentNullException("destination");
			}

			string sourceFullName = GetRealPath(source);
			string destinationFullName = GetRealPath(destination);

			// The copy keeps the source attributes, so a read-only source would give a read-only
			// copy without the next step.
			File.Copy(sourceFullName, destinationFullName, true);
			// сбрасываем аттрибут "только для чтения" у копии
			RemoveReadOnlyFlag(destinationFullName);
		}

		///<summary>
		///Удаляет аттрибут "только для чтения" с файла или папки.
		///</summary>
		///<param name="path">Файл или папка.</param>
		private static void RemoveReadOnlyFlag(string path)
		{
		    FileAttributes currentFileOrFolderAttr = File.GetAttributes(path);
		    if ((currentFileOrFolderAttr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
		        File.SetAttributes(path, currentFileOrFolderAttr ^ FileAttributes.ReadOnly);

		    //если <path> задает на папку, то рекурсивно проверяем все файлы и подпапки этой папки
		    if (Directory.Exists(path))
		    {
		        // Recurses into both files and subfolders, so the whole tree is cleared.
		        string[] entries = Directory.GetFileSystemEntries(path);
		        foreach (string entry in entries)
		            RemoveReadOnlyFlag(entry);
		    }
		}
	}
}
