using System;
using System.Collections;
using System.Reflection;
using System.IO;

namespace Common
{
	///<summary>
	///Системные переменные.
	///</summary>
	public class SystemVariables
	{
		#region Fields: Private

		/// <summary>
		/// Монитор для синхронизации доступа к хэшу значений системных переменных.
		/// </summary>
		private static readonly object monitor = new object();

		/// <summary>
		/// Хэш значений системных переменных.
		/// </summary>
		private static Hashtable valueHash = new Hashtable();

		#endregion
		#region Properties: Public

		///<summary>
		///Имя приложения.
		///</summary>
		public static string AppName
		{
			// The computed name is cached, so later calls and MessageManager titles see the same
			// value unless the setter replaces it.
			get
			{
				// Если в хеше такого значения нет, значит, это первый запрос.
				// Вычисляем его и записываем в хэш. На последующее обращения запрашиваем из хэша.

				string value = GetValue("AppName");
				if(value != null)
				{
					return value;
				}

				//Получаем entry assembly.
				Assembly entryAssembly = Assembly.GetEntryAssembly();
				// Если entry assembly недоступна, используем executing assembly.
				if(entryAssembly == null)
				{
					// Falls back to this library's own assembly when there is no entry assembly.
					entryAssembly = Assembly.GetExecutingAssembly();
				}

				value = entryAssembly.GetName().Name;

				//записываем в хэш
				SetValue("AppName", value);

				return value;
			}

			set
			{
				SetValue("AppName", value);
			}
		}

		///<summary>
		///Имя для отображения приложения.
		///</summary>
		public static string AppDisplayName
		{
			get
			{
				// Если значение не задано, возвращаем имя приложения.

				string value = GetValue("AppDisplayName");
				if(value != null)
				{
					return value;
				}

				return AppName;
			}

			set
			{
				SetValue("AppDisplayName", value);
			}
		}

		///<summary>
		///Версия приложения.
		///</summary>
		public static Version AppVersion
		{
			get
			{
				// Если значение не задано, берем версию из сборки.

				string value = GetValue("AppVersion");
				// A stored string is parsed on every read; the assembly version is not cached.
				if(value != null)
				{
					return new Version(value);
				}

				//Получаем entry assembly.
				Assembly entryAssembly = Assembly.GetEntryAssembly();
				// Если entry assembly недоступна, используем executing assembly.
				if(entryAssembly == null)
				{
					entryAssembly = Assembly.GetExecutingAssembly();
				}

				return entryAssembly.GetName().Version;
			}

			set
			{
				// A null value throws here.
				SetValue("AppVersion", value.ToString());
			}
		}

		///<summary>
		///Copyright.
		///</summary>
		public static string AppCopyright
		{
			get
			{
				//Если в хеше такого значения нет, значит, это первый запрос.
				//Вычисляем его и записываем в хэш. На последующее обращения запрашиваем из хэша.

				string value = GetValue("AppCopyright");
				if(value != null)
				{
					return value;
				}

				//Получаем entry assembly.
				Assembly entryAssembly = Assembly.GetEntryAssembly();
				//Если entry assembly недоступна, используем executing assembly.
				if(entryAssembly == null)
				{
					entryAssembly = Assembly.GetExecutingAssembly();
				}

				//получаем аттрибут
				object[] attrs = entryAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				foreach(AssemblyCopyrightAttribute attr in attrs)
				{
					value = attr.Copyright;
					break;
				}

				if(value == null)
				{
					value = String.Empty;
				}

				//записываем в хэш
				SetValue("AppCopyright", value);

				return value;
			}
		}

		///<summary>
		///Путь к приложению.
		///</summary>
		public static string AppPath
		{
			get
			{
				// Если в хеше такого значения нет, значит, это первый запрос.
				// Вычисляем его и записываем в хэш. На последующее обращения запрашиваем из хэша.

				string value = GetValue("AppPath");
				if(value != null)
				{
					return value;
				}

				//Получаем entry assembly.
				Assembly entryAssembly = Assembly.GetEntryAssembly();
				// Если entry assembly недоступна, используем базовую папку домена приложения.
				if(entryAssembly == null)
				{
					// GetDirectoryName on a base directory ending in a separator returns that same
					// folder without the trailing separator.
					value = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
				}
				else
				{
					value = Path.GetDirectoryName(entryAssembly.Location);
				}
			
				//записываем в хэш
				SetValue("AppPath", value);

				return value;
			}
		}

		/// <summary>
		/// Путь для данных приложения.
		/// </summary>
		public static string AppDataPath
		{
			get
			{
				// Если значение уже сохранено в хэше, возвращаем его.

				string value = GetValue("AppDataPath");
				if(value != null)
				{
					return value;
				}

				//Получаем папку для данных
				value = Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), 
					AppName);
				//Если папки не существует, пытаемся ее создать.
				try
				{
					// The roaming data folder is created on first use.
					if(!Directory.Exists(value))
					{
						Directory.CreateDirectory(value);
					}
				}
				//Если нет прав - используем папку приложения.
				catch(UnauthorizedAccessException)
				{
					value = AppPath;
					//записываем в хэш
					SetValue("AppDataPath", value);
				}

				return value;
			}
		}
		#endregion
		#region Methods: Protected

		///<summary>
		/// Получить значение системной переменной по ее имени.
		///</summary>
		///<param name="key">Имя системной переменной.</param>
		///<returns>Значение системной переменной.</returns>
		protected static string GetValue(string key)
		{
			lock(monitor)
			{
				// A missing key yields null, which the getters treat as not yet computed.
				return (string)valueHash[key];
			}
		}

		/// <summary>
		/// Установить значение системной переменной по ее имени.
		/// </summary>
		/// <param name="key">Имя системной переменной.</param>
		/// <param name="value">Значение системной переменной.</param>
		protected static void SetValue(string key, string value)
		{
			lock(monitor)
			{
				valueHash[key] = value;
			}
		}

		#endregion
	}
}
