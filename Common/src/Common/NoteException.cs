using System;
using System.Runtime.Serialization;

namespace Common
{
	///<summary>
	///Исключение, которое выводится пользователю как простое сообщение.
	///</summary>
	[Serializable()]
	public class NoteException : ApplicationException
	{
		///<summary>
		///Конструктор.
		///</summary>
		public NoteException() {}

		///<summary>
		///Конструктор.
		///</summary>
		///<param name="message">Сообщение об ошибке.</param>
		public NoteException(string message) : base(message) {}

		///<summary>
		///Конструктор.
		///</summary>
		///<param name="message">Сообщение об ошибке.</param>
		///<param name="innerException">Внутреннее исключение.</param>
		public NoteException(string message, Exception innerException) : base(message, innerException) {}

		///<summary>
		///Конструктор для создания исключения при передаче между доменами приложения.
		///</summary>
		protected NoteException(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
