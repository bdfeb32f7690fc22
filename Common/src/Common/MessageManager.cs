using System.Windows.Forms;

namespace Common
{
	///<summary>
	///Помогает выводить сообщения.
	///</summary>
	public class MessageManager
	{
		#region Methods: Public

		///<summary>
		///Информационое сообщение.
		///</summary>
		///<param name="text">Текст.</param>
		public static void Information(string text)
		{
			MessageBox.Show(
				text, 
				GetTitle("Message"), 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Information);
		}

		///<summary>
		///Предупреждение.
		///</summary>
		///<param name="text">Текст.</param>
		public static void Warning(string text)
		{
			MessageBox.Show(
				text, 
				GetTitle("Warning"), 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Warning);
		}

		///<summary>
		///Ошибка.
		///</summary>
		///<param name="text">Текст.</param>
		public static void Error(string text)
		{
			MessageBox.Show(
				text, 
				GetTitle("Error"), 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Error);
		}

		///<summary>
		///Окно вопроса.
		///</summary>
		///<param name="text">Текст вопроса.</param>
		///<returns>true - если ответ "Да", false - если "Нет".</returns>
		public static bool Ask(string text)
		{
			// Closing the dialog without choosing Yes counts as false.
			return DialogResult.Yes == MessageBox.Show(
				text,
				GetTitle("Question"),
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question);
		}

		///<summary>
		///Окно вопроса с вариантом "Отмена".
		///</summary>
		///<param name="text">Текст вопроса.</param>
		///<returns>Да, Нет или Отмена.</returns>
		public static DialogResult AskWithCancel(string text)
		{
			return MessageBox.Show(
				text,
				GetTitle("Question"),
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question);
		}

		#endregion
		#region Methods: Private

		/// <summary>
		/// Every title is prefixed with the display name, for example "MyApp: Warning".
		/// </summary>
		private static string GetTitle(string defaultValue)
		{
			return SystemVariables.AppDisplayName + ": " + defaultValue;
		}

		#endregion
	}
}
