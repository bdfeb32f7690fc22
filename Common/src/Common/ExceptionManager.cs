using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Logger;

namespace Common
{
	///<summary>
	///Менеджер исключений.
	///</summary>
	public class ExceptionManager
	{
		#region Fields: Private

		/// <summary>
		/// Guards only the publisher reference; the callback itself runs outside the lock.
		/// </summary>
		private static readonly object monitor = new object();
		
		// Без инициализации, чтобы статический блок инициализации работал правильно.
		private static ExceptionPublishCallback currentPublisher;

		#endregion
		#region Constructors

		///<summary>
		///Статический блок инициализации.
		///</summary>
		static ExceptionManager()
		{
			// Installs the message box publisher before any other code can call Publish.
			SetPublisher(new ExceptionPublishCallback(DefaultPublish));
		}

		#endregion
		#region Methods: Public

		///<summary>
		///Устанавливает процедуру публикации информации об ошибке.
		///</summary>
		///<param name="publisher">Процедура.</param>
		public static void SetPublisher(ExceptionPublishCallback publisher)
		{
			if(publisher == null)
			{
				throw new ArgumentNullException("publisher");
			}

			lock(monitor)
			{
				currentPublisher = publisher;
			}
		}

		///<summary>
		///Записывает информацию об ошибке.
		///</summary>
		///<param name="ex">Информация об ошибке.</param>
		public static void Log(Exception ex)
		{
			// Thread aborts and NoteExceptions, including ones wrapped in
			// TargetInvocationException, are not logged.
			if(
				ex == null ||
				ex is ThreadAbortException ||
				GetRealError(ex) is NoteException)
			{
				return;
			}

			// Logging failures are swallowed so that reporting an error never throws.
			try
			{
				// Вносит исключение в логгер.
				Common.Logger.Logger.Append(ex);
			}
			catch
			{
			}
		}

		///<summary>
		/// Публикует информацию об ошибке.
		/// Запись в логгер информации об ошибке производится при всех
		/// условиях (если это не Отмена потока или NoteException).
		/// Затем ошибка передается текущей процедуре публикации.
		///</summary>
		///<param name="ex">Информация об ошибке.</param>
		public static void Publish(Exception ex)
		{
			if(ex == null || ex is ThreadAbortException)
			{
				return;
			}

			Log(ex);

			// Copies the delegate under the lock so that a concurrent SetPublisher cannot change
			// it mid-call.
			ExceptionPublishCallback publisher = null;
			lock(monitor)
			{
				publisher = currentPublisher;
			}
			try
			{
				// The publisher receives the unwrapped error; its own exceptions are swallowed.
				publisher(GetRealError(ex));
			}
			catch
			{
			}
		}

		///<summary>
		///Вызывает процедуру, обрабатывая исключения.
		///</summary>
		///<param name="procedure">Процедура.</param>
		///<returns>true - если успешно, иначе false.</returns>
		public static bool Invoke(ProcedureCallback procedure)
		{
			// The wait cursor is always restored in finally, even when the procedure throws.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				procedure();
				return true;
			}
			catch(Exception ex)
			{
				Publish(ex);
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// DynamicInvoke wraps errors in TargetInvocationException; Publish unwraps them before
		/// showing.
		/// </summary>
		public static bool Invoke(Delegate procedure, params object[] args)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				procedure.DynamicInvoke(args);
				return true;
			}
			catch (Exception ex)
			{
				Publish(ex);
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion
		#region Methods: Private

		///<summary>
		///Универсальная процедура публикации ошибок.
		///</summary>
		///<param name="ex">Ошибка.</param>
		private static void DefaultPublish(Exception ex)
		{
			if(ex is NoteException)
			{
				MessageManager.Warning(ex.Message);
			}
			else
			{
				MessageManager.Error(ex.Message);
			}
		}

		///<summary>
		///Получает реальную ошибку, которая произошла в результате вызова через рефлектор.
		///</summary>
		/// <param name="ex">Ошибка.</param>
		private static Exception GetRealError(Exception ex)
		{
			Exception realEx = ex;
			// Unwraps nested reflection wrappers, stopping at one with no inner exception.
			while(realEx is TargetInvocationException && realEx.InnerException != null)
			{
				realEx = realEx.InnerException;
			}
			return realEx;
		}

		#endregion
	}
}
