using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ModTool.Controls;

namespace ModTool
{
	/// <summary>
	///     Менеджер форм.
	/// </summary>
	public static class FormManager
	{
		#region Dialog Control Displaying

		/// <summary>
		///     Показать диалог для выбора объекта типа objectType. Выбранный объект <paramref name="currentObject" />.
		///     <returns> Результат отображения диалога. </returns>
		///     <exception cref="ArgumentNullException"> Параметры <paramref name="transaction" />
		///     или <paramref name="currentObject" /> или <paramref name="objectType" /> пусты. </exception>
		///     <exception cref="Exception"> Перехват всех остальных исключений в случае ошибок при работе с диалогом. </exception>
		///     <param name="transaction"> Объект транзакции, который используется для формирования интерфейса. </param>
		///     <param name="caption"> Начальный текст заголовка формы. Отображается как caption + typeName (пробел). </param>
		///     <param name="objectType"> Экземпляр объекта типа <seealso cref="Type" />, для которого будет создан диалог. </param>
		///     <param name="currentObject"> Текущий выбранный объект, значение которого может измениться. </param>
		/// </summary>
		//---------------------------------------------------------------------
		public static DialogResult ShowSelectDialog(
			Storage.Transaction transaction, 
			string caption, 
			Type objectType,
			ref ContentModel.PersistEntity currentObject)
		{
			// The control comes from the factory for objectType, and the caption is built from the
			// type's display name.
			SelectControl control = ControlFactory.CreateSelectControl(objectType);

			// Passing false for overwriteCaption makes the title read "caption TypeName", joined
			// by one space.
			return ShowSelectDialog(transaction, caption, objectType, ref currentObject, control, false);
		}

		/// <summary>
		///     Показать диалог для выбора объекта типа objectType. Выбранный объект <paramref name="currentObject" />.
		///     <returns> Результат отображения диалога. </returns>
		///     <exception cref="ArgumentNullException"> Параметры <paramref name="transaction" />
		///     или <paramref name="currentObject" /> или <paramref name="objectType" /> пусты. </exception>
		///     <exception cref="Exception"> Перехват всех остальных исключений в случае ошибок при работе с диалогом. </exception>
		///     <param name="transaction"> Объект транзакции, который используется для формирования интерфейса. </param>
		///     <param name="caption"> Начальный текст заголовка формы. Отображается как caption + typeName (пробел). </param>
		///     <param name="objectType"> Экземпляр объекта типа <seealso cref="Type" />, для которого будет создан диалог. </param>
		///     <param name="currentObject"> Текущий выбранный объект, значение которого может измениться. </param>
		///     <param name="selectControl"> Контрол выбора. </param>
		///     <param name="overwriteCaption"> Если параметр истина, то заголовок диалога не будет
		///     формироваться в соответствии с типом, он будет взят из параметра caption. </param>
		/// </summary>
		//---------------------------------------------------------------------
		public static DialogResult ShowSelectDialog(
			Storage.Transaction transaction, 
			string caption, 
			Type objectType, 
			ref ContentModel.PersistEntity currentObject, 
			SelectControl selectControl, bool overwriteCaption)
		{
			// Every exception, including ArgumentNullException from the form setup, is published
			// and turned into DialogResult.Abort, so callers never see an exception from this
			// method.
			try
			{
				using (Forms.SelectForm form = new Forms.SelectForm())
				{
					form.Transaction = transaction;

					// With overwriteCaption false, caption "Select" and a type shown as "Weapon",
					// the title becomes "Select Weapon".
					if(!overwriteCaption)
					{
						form.Text = String.Format("{0} {1}", caption, ContentModel.TypeResolver.GetDisplayName(objectType));
					}
					else
					{
						form.Text = caption;
					}
					
					form.SelectControl = selectControl;
					// LoadData must run after Transaction and SelectControl are set, because the
					// form needs both to build its view of currentObject.
					form.LoadData(currentObject);
					DialogResult result = form.ShowDialog();
					// currentObject is replaced with whatever the form holds even when the user
					// cancels, so callers should check the result before using it.
					currentObject = form.DataObject;

					return result;
				}
			}
			catch(ArgumentNullException  err)
			{
				Common.ExceptionManager.Publish(err);
				// On failure currentObject keeps the value it had on entry, because the assignment
				// after ShowDialog is never reached.
				return DialogResult.Abort;
			}
			catch(Exception err)
			{
				Common.ExceptionManager.Publish(err);
				return DialogResult.Abort;
			}
		}

		/// <summary>
		///     Преобразовать (показать в диалоге) объект.
		///     <returns> Результат отображения диалога. </returns>
		///     <param name="transaction"> Транзакция для создания формы. </param>
		///     <param name="caption"> Заголовок диалога. </param>
		///     <param name="objectType"> Тип объекта для создания формы. </param>
		///     <param name="currentObject"> Объект для отображения. Не может быть НОЛЬ. </param>
		///     <exception cref="ArgumentNullException"> transaction, objectType, currentObject могут быть НОЛЬ. </exception>
		///     <exception cref="Exception"> Перехват всех остальных исключений в случае ошибок при работе с диалогом. </exception>
		/// </summary>
		//-------------------------------------------------------------------------
		public static DialogResult ShowAddChangeDialog(
			Storage.Transaction transaction, 
			string caption, 
			Type objectType, 
			ContentModel.PersistEntity currentObject)
		{
			EditControl control = ControlFactory.CreateEditControl(objectType);

			// This overload creates its own edit control, and the overload it calls disposes of
			// that control after the dialog closes.
			return ShowAddChangeDialog(transaction, caption, objectType, currentObject, control, false); 
		}

		/// <summary>
		///     Преобразовать (показать в диалоге) объект.
		///     <returns> Результат отображения диалога. </returns>
		///     <param name="transaction"> Транзакция для создания формы. </param>
		///     <param name="caption"> Заголовок диалога. </param>
		///     <param name="objectType"> Тип объекта для создания формы. </param>
		///     <param name="currentObject"> Объект для отображения. Не может быть НОЛЬ. </param>
		///     <param name="editControl"> Контрол редактирования/просмотра. </param>
		///	<param name="overwriteCaption"> Если параметр истина, то заголовок диалога не будет
		///	формироваться в соответствии с типом, он будет взят из параметра caption. </param>
		///     <exception cref="ArgumentNullException"> transaction, objectType, currentObject могут быть НОЛЬ. </exception>
		///     <exception cref="Exception"> Перехват всех остальных исключений в случае ошибок при работе с диалогом. </exception>
		/// </summary>
		//-------------------------------------------------------------------------
		public static DialogResult ShowAddChangeDialog(
			Storage.Transaction transaction, 
			string caption, 
			Type objectType, 
			ContentModel.PersistEntity currentObject,
			EditControl editControl, bool overwriteCaption)
		{
			try
			{
				// The form is disposed by the using block, but the edit control is disposed
				// separately below, so it must not be reused after this call.
				using (Forms.EditForm form = new Forms.EditForm())
				{
					form.Transaction = transaction;

					if(!overwriteCaption)
					{
						form.Text = String.Format("{0} {1}", caption, ContentModel.TypeResolver.GetDisplayName(objectType));
					}
					else
					{
						form.Text = caption;
					}

					form.EditControl = editControl;
					form.LoadData(currentObject);
					DialogResult result = form.ShowDialog();

					// A SoundControl is disposed here and then disposed again on the next line;
					// any other control type is disposed once, by the next line.
					DisposeEditControl(editControl);
					// This runs only on the normal path; on an exception, only a SoundControl is
					// disposed in the catch blocks.
					if (editControl != null)
						editControl.Dispose();

					return result;
				}
			}
			catch(ArgumentNullException  err)
			{
				Common.ExceptionManager.Publish(err);

				// On failure only a SoundControl is released; other edit controls stay undisposed
				// here.
				DisposeEditControl(editControl);

				return DialogResult.Abort;
			}
			catch(Exception err)
			{
				Common.ExceptionManager.Publish(err);

				DisposeEditControl(editControl);

				return DialogResult.Abort;
			}
		}

		//---------------------------------------------------------------------
		public static DialogResult ShowTreeDialog(
			Storage.Transaction transaction,
			string caption,
			ref ContentModel.SelectionItem currentSelectionItem,
			SelectionTreeViewLimiter limiter,
			params string[] selectionTreeNames)
		{
			try
			{
				using(Forms.TreeForm form = new Forms.TreeForm())
				{
					form.Text        = caption;
					form.Transaction = transaction;
					form.Limiter     = limiter;
					// The params array is copied into a new list, so later changes to the caller's
					// array do not reach the form; an empty call gives an empty list.
					form.SelectionTreeNames = new List<string>(selectionTreeNames);
					form.LoadData(currentSelectionItem);

					DialogResult result = form.ShowDialog();

					// The selection item is overwritten with the form's value whatever button
					// closed the dialog.
					currentSelectionItem = form.DataObject;

					return result;
				}
			}
			catch(ArgumentNullException err)
			{
				Common.ExceptionManager.Publish(err);
				return DialogResult.Abort;
			}
			catch(Exception err)
			{
				Common.ExceptionManager.Publish(err);
				return DialogResult.Abort;
			}
		}
		//---------------------------------------------------------------------
		
		//---------------------------------------------------------------------
		public static DialogResult ShowTreeDialog(
			Storage.Transaction transaction,
			string caption,
			ref ContentModel.SelectionItem currentSelectionItem,
			params string[] selectionTreeNames)
		{
			// A null limiter is passed on, so the tree is shown without a limiter.
			return ShowTreeDialog(transaction, caption, ref currentSelectionItem, null, selectionTreeNames);
		}
		//---------------------------------------------------------------------

		private static void DisposeEditControl(EditControl editControl)
		{
			// Only SoundControl instances get this extra dispose; all other controls are ignored
			// by this helper.
			if(editControl is SoundControl)
			{
				editControl.Dispose();
			}
		}
		#endregion
	}

}
