using System;
using System.IO;
using System.Xml;

namespace Common.Logger
{
    ///<summary>
    ///Логгер записывающий сообщения в файл.
    ///</summary>
    public class FileLogger : ILogger
    {
        #region Constructors

        ///<summary>
        ///Созадет объект типа FileLogger.
        ///</summary>
        ///<param name="fileName">Имя файла, куда будут записываться сообщения.</param>
        public FileLogger(string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            
            this.fileName = fileName;
        }

        #endregion
        #region Fields: Private

        private readonly string fileName; //Имя файла.
        private readonly object monitor = new object();
        /// <summary>
        /// The limit is in kilobytes; 1024 means the file is cleared once it reaches 1 MB.
        /// </summary>
        private int fileLimit = 1024;
        #endregion
        #region Properties: Public

        ///<summary>
        ///Имя файла.
        ///</summary>
        public string FileName { get { return fileName; } }

        /// <summary>
        ///Ограничение на размер файла.
        ///</summary>
        public int FileLimit { get { return fileLimit; } set { fileLimit = value; } }
        
        #endregion

        #region Methods: Public

        /// <summary>
        /// Добавляет записи в лог-файл.
        /// </summary>
        /// <param name="type">Тип записи</param>
        /// <param name="message">Текст записи</param>
        /// <exception cref="ArgumentNullException">Если message не определен.</exception>
        public virtual void Append(string type, string message)
        {
            if (type == null)
                type = String.Empty;
            
            // A null type becomes empty, but a null message throws.
            if (message == null)
                throw new ArgumentNullException("message");

            string info = string.Format("[{0} {1}] - [{2}] - [{3}] - {4}",
                SystemVariables.AppName,
                SystemVariables.AppVersion,
                XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.RoundtripKind),
                type,
                message) + Environment.NewLine;

            // The entry is formatted even when there is no file name; an empty name simply drops
            // it.
            if (String.IsNullOrEmpty(FileName))
                return;

            // The lock is per instance, so two loggers for the same file do not serialize their
            // writes.
            lock(monitor)
            {
                if (File.Exists(FileName))
                {
                    FileInfo file = new FileInfo(FileName);
                    // The size is checked before writing, so a file can exceed the limit by one
                    // entry before it is cleared.
                    if (file.Length >= FileLimit * 1024)
                    {
                        //Если файл превысил ограничение, очищаем его, а не считываем.
                        using (file.Open(FileMode.Truncate)) { }
                    }
                }
                using (StreamWriter fileoutput = File.AppendText(FileName))
                {
                    // WriteLine adds a second newline after the one already appended, leaving a
                    // blank line between entries.
                    fileoutput.WriteLine(info);                    
                }
            }
        }

        /// <summary>
        /// Сбрасывает накопленные записи. Ничего не делает.
        /// </summary>
        public virtual void Flush()
        {
        }

        #endregion
    }
}
