using System;

namespace Common
{
    ///<summary>
    ///Исключение возникшее в следствии синхронизации.
    ///</summary>
    public class ReplicationException : Exception
    {
        ///<summary>
        ///Конструктор.
        ///</summary>
        ///<param name="innerException">Внутреннее исключение.</param>
        public ReplicationException(Exception innerException) : base("Replication error.", innerException) { }

        ///<summary>
        ///Имя операции.
        ///</summary>
        public string OpName { get; set; }

        ///<summary>
        ///Информация о сущности.
        ///</summary>
        public string EntityInfo { get; set; }

        ///<summary>
        ///Информация о файлах.
        ///</summary>
        public string Files { get; set; }
    }
}
