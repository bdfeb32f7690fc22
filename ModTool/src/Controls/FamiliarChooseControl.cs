/*
 * Chooses a familiar for a character and keeps the familiar's link back to that character in step.
 * LoadingData remembers the familiar selected at load time and points the validator at the edited
 * object. SavingData clears that familiar's Character, then sets the newly selected familiar's
 * Character to the edited object. FamiliarValidator is the default validator.
 */
#region Using

using System.ComponentModel;
using ContentModel;
using Storage;

#endregion

namespace ModTool.Controls
{
	/// <summary>
	/// Класс <see cref="FamiliarChooseControl"/> предназначен для выбора фамильяров.
	/// </summary>
	public class FamiliarChooseControl : ChooseControl
	{
		#region Dispose()

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent()
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// Конструктор <see cref="FamiliarChooseControl"/> по умолчанию.
		/// </summary>
		public FamiliarChooseControl()
			: base()
		{
			InitializeComponent();
		}

		#region GetDefaultValidator()
		/// <summary>
		/// Метод возвращает валидатор по умолчанию.
		/// </summary>
		/// <returns></returns>
		protected override ObjectValidator GetDefaultValidator()
		{
			return new FamiliarValidator();
		}
		#endregion

		#region LoadingData()
		protected override void LoadingData()
		{
			base.LoadingData();
			Validator.ValidationObject = DataObject;
			oldObject = CurrentObject as Familiar;
		}
		#endregion

		#region SavingData()
		protected override void SavingData()
		{
			base.SavingData();
			// Clearing comes before setting, so a familiar that stays selected ends up linked
			// again rather than cleared.
			if (oldObject != null)
				oldObject.Character = null;
			// The cast throws if the edited object is neither null nor a Character.
			if (CurrentObject is Familiar)
				((Familiar)CurrentObject).Character = (Character)DataObject;
		}
		#endregion

		#region Приватные поля

		private Familiar oldObject;
		#endregion
	}
}
