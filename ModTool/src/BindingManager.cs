namespace ModTool
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Windows.Forms;
	using System.Collections.Specialized;
	using System.Reflection;
	using Storage;
	using Common;
	using ModTool.Controls;
	
	
	/// <summary>
	/// Represents data binding.
	/// </summary>
	[
	ProvideProperty("Property", typeof(Control)),
	ToolboxItemFilter("System.Windows.Forms")
	]
	public class BindingManager : Component, IExtenderProvider
	{
		private ObjectValidator _validator;
		/// <summary>
		/// _controlList and _propertyHash always hold the same controls: SetProperty adds to both
		/// and Remove clears both.
		/// </summary>
		private ArrayList _controlList = new ArrayList();
		private Hashtable _propertyHash = new Hashtable();
		private ErrorProvider _errorProvider;
		private Timer _timer;
		private System.ComponentModel.IContainer components;

		#region delegates

		/// <summary>
		/// Matches the signature of Validate so it can be handed to ExceptionManager.Invoke.
		/// </summary>
		private delegate string ValidateCallback();

		#endregion delegates

		#region events

		/// <summary>
		/// Raised immediately on every change of a bound control, before the delayed validation.
		/// </summary>
		public event EventHandler ValueChanged;
		/// <summary>
		/// Raised after each delayed validation, with the timer as sender.
		/// </summary>
		public event EventHandler Validated;
		
		#endregion events

		#region internal classes

		/// <summary>
		/// Represents a comparer for sorting.
		/// </summary>
		public class ControlComparer : IComparer
		{
			#region IComparer Members

			/// <summary>
			/// Compares two objects.
			/// </summary>
			/// <param name="x">Obect to compare.</param>
			/// <param name="y">Other object to compare.</param>
			public int Compare(object x, object y)
			{
				// Controls compare by TabIndex. Anything else, including null, sorts before any
				// control, and two non-controls compare equal.
				if (x is Control && y is Control)
				{
					return ((Control) x).TabIndex.CompareTo(((Control) y).TabIndex);
				}
				else if (x == null && y == null)
				{
					return 0;
				}
				else if (!(x is Control) && y is Control)
				{
					return -1;
				}
				else if (x is Control && !(y is Control))
				{
					return 1;
				}
				else
				{
					return 0;
				}
			}
			#endregion IComparer Members
		}			
		#endregion internal classes
		
		#region constructors

		/// <summary>
		/// Initialize a new instance of the <b>BindingManager</b> class.
		/// </summary>
		public BindingManager()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Initialize a new instance of the <b>BindingManager</b> class.
		/// </summary>
		/// <param name="container">Container control.</param>
		public BindingManager(IContainer container)
		{
			// Registering with the container lets the form dispose this component along with its
			// other components.
			container.Add(this);
			InitializeComponent();
		}		

		#endregion constructors

		#region public methods

		#region public properties

		/// <summary>
		/// Gets the object validator.
		/// </summary>
		[
		Description("Property validator."),
		DefaultValue(null)
		]
		public ObjectValidator Validator
		{
			get { return _validator;}
			set { _validator = value; }
		}
		
		/// <summary>
		/// Properter data controls.
		/// </summary>
		[
		Browsable(false),
		]
		public Control[] Controls
		{
			get
			{
				// Sorts the shared list in place on every read, so Load, Save and Validate visit
				// controls in tab order. The returned array is a copy.
				_controlList.Sort(new ControlComparer());
				return (Control[]) _controlList.ToArray(typeof(Control));
			}
		}
		#endregion public properties

		#region public methods

		/// <summary>
		/// Provides the <b>Property</b> extended property to the specified object.
		/// </summary>
		/// <param name="control">A control.</param>
		/// <returns>Property name of the control.</returns>
		[DefaultValue("")]
		public string GetProperty(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}

			// A control that was never bound gives null here and reads as empty.
			string propertyName = (string) _propertyHash[control];
			if (propertyName == null)
			{
				return string.Empty;
			}
			return propertyName;
		}

		/// <summary>
		/// Associates a certain <b>Property</b> name with a control.
		/// </summary>
		/// <param name="control">A control object.</param>
		/// <param name="propertyName">A property name which associated by the control.</param>
		public void SetProperty(Control control, string propertyName)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}

			// A null or empty name unbinds the control, matching the designer's empty default.
			if (string.IsNullOrEmpty(propertyName))
			{
				Remove(control);
				return;
			}

			// Add control.
			if (!(_controlList.Contains(control)))
			{
				_controlList.Add(control);
			}
			_propertyHash[control] = propertyName;

			// Resister control events.
			control.TextChanged += new EventHandler(ControlTextChanged);
			
			// Custom control events.
			if (control is CheckBox)
			{
				((CheckBox) control).CheckedChanged += new EventHandler(ControlValueChanged);
			}
			else if (control is RadioButton)
			{
				((RadioButton) control).CheckedChanged += new EventHandler(ControlValueChanged);
			}
			else if (control is NumericUpDown)
			{
				((NumericUpDown) control).ValueChanged += new EventHandler(ControlValueChanged);
			}
			else if (control is ComboBox)
			{
				ComboBox combo = (ComboBox) control;
				combo.SelectedIndexChanged += new EventHandler(ControlValueChanged);
				combo.SelectedValueChanged += new EventHandler(ControlValueChanged);
			}
			else
			{
				EventInfo eventInfo = GetDefaultEvent(control.GetType());
				// Load and TextChanged are skipped; TextChanged is already hooked above and would
				// otherwise run a second handler per change. Only plain EventHandler events are
				// hooked, since the handler delegate must match the event type.
				if ((eventInfo != null) && (eventInfo.Name != "Load") && (eventInfo.Name != "TextChanged") && (eventInfo.EventHandlerType.FullName == typeof(EventHandler).FullName))
				{
					eventInfo.AddEventHandler(control, new EventHandler(ControlValueChanged));
				}
			}
		}

		/// <summary>
		/// Remove validator of the specified control.
		/// </summary>
		/// <param name="control">Control to remove from the pool.</param>
		public void Remove(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}

			// Remove control.
			_controlList.Remove(control);
			_propertyHash.Remove(control);
			// Clear error.
			SetError(control, string.Empty);

			// Unresister control events.
			control.TextChanged -= new EventHandler(ControlTextChanged);
			
			// Custom control events.
			if (control is CheckBox)
			{
				((CheckBox) control).CheckedChanged -= new EventHandler(ControlValueChanged);
			}
			else if (control is RadioButton)
			{
				((RadioButton) control).CheckedChanged -= new EventHandler(ControlValueChanged);
			}
			else if (control is NumericUpDown)
			{
				((NumericUpDown) control).ValueChanged -= new EventHandler(ControlValueChanged);
			}
			else if (control is ComboBox)
			{
				ComboBox combo = (ComboBox) control;
				combo.SelectedIndexChanged -= new EventHandler(ControlValueChanged);
				combo.SelectedValueChanged -= new EventHandler(ControlValueChanged);
			}
			else
			{
				EventInfo eventInfo = GetDefaultEvent(control.GetType());
				if ((eventInfo != null) && (eventInfo.Name != "Load") && (eventInfo.Name != "TextChanged") && (eventInfo.EventHandlerType.FullName == typeof(EventHandler).FullName))
				{
					eventInfo.RemoveEventHandler(control, new EventHandler(ControlValueChanged));
				}
			}
		}

		/// <summary>
		/// Remove all controls from the pool.
		/// </summary>
		public void RemoveAll()
		{
			// Iterates the copy from Controls, so Remove can shrink the list without breaking the
			// loop.
			foreach (Control control in Controls)
			{
				Remove(control);
			}
		}
		/// <summary>
		/// Loads the specified data object.
		/// </summary>
		/// <param name="dataObject">Data object to load.</param>
		public virtual void Load(object dataObject)
		{
			if (dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			
			string propertyName;
			// Link the data objects to each control object		
			foreach (Control control in Controls)
			{
				propertyName = GetProperty(control);
				// Setting values raises the hooked change events, so ValueChanged fires per field
				// and another validation is scheduled 500 ms later.
				SetControlValue(control, GetPropertyValue(dataObject, propertyName));
			}
			
			// Validate at once so the error icons match the loaded values without waiting for the
			// timer.
			Validate();
		}

		/// <summary>
		/// Saves the data object.
		/// </summary>
		/// <param name="dataObject">Data object to load.</param>
		public virtual void Save(object dataObject)
		{
			if (dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			
			// Writes into the record itself; custom controls other than calendar and HTML editors
			// save through their own SaveData.
			Save(dataObject, false);
		}

		/// <summary>
		/// Validates all controls.
		/// </summary>
		/// <returns>Error message.</returns>
		public virtual string Validate()
		{
			// With no validator nothing is checked, and existing error icons are left as they are.
			if (_validator == null)
			{
				return string.Empty;
			}
			
			NameValueDictionary dataObject = new NameValueDictionary();
			// With validating set, values go into a throwaway dictionary. The record is not
			// touched, and BaseControl.SaveData is not called while checking.
			Save(dataObject, true);
			StringDictionary errorResults = _validator.Validate(dataObject);
			string message = string.Empty;

			string propertyName;
			EditControl editControl;
			string error;
			string controlLabel;
			string errorMessage;
			
			foreach (Control control in Controls)
			{
				propertyName = GetProperty(control);
				
				// Check composite validation.
				if (propertyName == "this" && control is EditControl)
				{
					editControl = (EditControl) control;
					error = editControl.GetValidationResult();
					
					if (!string.IsNullOrEmpty(error))
					{
						message = JoinMessage(message, error);
					}
					continue;
				}
				
				// A missing key gives null here, which counts as no error. StringDictionary keys
				// ignore case, so "Name" and "name" match the same result.
				error = errorResults[propertyName];
				controlLabel = GetControlLabel(control);
				
				if (string.IsNullOrEmpty(error))
				{
					SetError(control, string.Empty);
				}
				else
				{
					// The validator text may carry a {0} placeholder for the field label, e.g.
					// "{0} is required." with label "Name" becomes "Name is required.". A stray
					// brace in the text makes Format throw.
					errorMessage = string.Format(error, controlLabel);
					message = JoinMessage(message, errorMessage);
					SetError(control, errorMessage);
				}
			}

			return message;
		}

		/// <summary>
		/// Sets the error message to the <see cref="ErrorProvider"/> control.
		/// </summary>
		/// <param name="control">Control to associate error.</param>
		/// <param name="error">Error message.</param> 
		public void SetError(Control control, string error)
		{
			_errorProvider.SetError(control, error);
		}

		/// <summary>
		/// Gets the control value.
		/// </summary>
		/// <param name="control">Control.</param>
		/// <returns>Control value.</returns>
		public virtual object GetControlValue(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			
			if (control is CheckBox)
			{
				return ((CheckBox) control).Checked;
			}
			if (control is RadioButton)
			{
				return ((RadioButton) control).Checked;
			}
			if (control is NumericUpDown)
			{
				try
				{
					// Reads Text, not Value, so what is shown in the box is what gets parsed. If
					// parsing fails, the result is the int 0, not a decimal.
					return Convert.ToDecimal(control.Text);
				}
				catch
				{
					return 0;
				}
			}
			// Calendar and HTML editors return their DataObject here; Save relies on this to read
			// them even while validating.
			if (control is CalendarControl)
			{
				return ((CalendarControl) control).DataObject;
			}
            if (control is HtmlEditControl)
            {
                return ((HtmlEditControl)control).DataObject;
            }
                        
			ModTool.Controls.BaseComboBox dataComboBox;
			// Checked before the plain ComboBox branch so it always yields SelectedValue, whatever
			// its DataSource or style.
			if (control is ModTool.Controls.BaseComboBox)
			{
				dataComboBox = (ModTool.Controls.BaseComboBox) control;
				return dataComboBox.SelectedValue;
			}			
			ComboBox comboBox;
			if (control is ComboBox)
			{
				comboBox = (ComboBox) control;
				// Three modes, mirrored in SetControlValue so a value written and read back takes
				// the same path: a bound list with ValueMember uses SelectedValue, an editable
				// DropDown uses Text, otherwise the item object itself.
				if (comboBox.DataSource != null && !string.IsNullOrEmpty(comboBox.ValueMember))
				{
					return comboBox.SelectedValue;
				}
				if (comboBox.DropDownStyle == ComboBoxStyle.DropDown)
				{
					return comboBox.Text;
				}
				return comboBox.SelectedItem;
			}
			
			// Janus Windows UI
			if (control is Janus.Windows.GridEX.EditControls.NumericEditBox)
			{
				Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox =
					(Janus.Windows.GridEX.EditControls.NumericEditBox) control;

				return numericEditBox.Value;
			}
			if (control is Janus.Windows.EditControls.UICheckBox)
			{
				Janus.Windows.EditControls.UICheckBox checkBox = (Janus.Windows.EditControls.UICheckBox) control;
				return checkBox.Checked;
			}
			if (control is Janus.Windows.EditControls.UIRadioButton)
			{
				return ((Janus.Windows.EditControls.UIRadioButton) control).Checked;
			}
			if (control is ModTool.Controls.BaseControl)
			{
				return ((ModTool.Controls.BaseControl) control).DataObject;
			}

			// Default binding property.
			string bindingPropertyName = GetDefaultBindingPropertyName(control.GetType());
			if (bindingPropertyName == null)
			{
				bindingPropertyName = GetDefaultPropertyName(control.GetType());
			}
			if (bindingPropertyName == null)
			{
				return control.Text;
			}
			return ReflectionHelper.GetValue(control, bindingPropertyName);
		}
		
		/// <summary>
		/// Sets the control value.
		/// </summary>
		/// <param name="control">Control.</param>
		/// <param name="value">Value to set.</param>
		public virtual void SetControlValue(Control control, object value)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			
			if (control is CheckBox)
			{
				// Convert.ToBoolean(null) gives false; strings other than "True" or "False" throw
				// and also end as false.
				try
				{
					((CheckBox) control).Checked = Convert.ToBoolean(value);
				}
				catch
				{
					((CheckBox) control).Checked = false;
				}
			}
			else if (control is RadioButton)
			{
				try
				{
					((RadioButton) control).Checked = Convert.ToBoolean(value);
				}
				catch
				{
					((RadioButton) control).Checked = false;
				}
			}
			else if (control is NumericUpDown)
			{
				// Values that fail to convert or fall outside Minimum..Maximum throw and fall back
				// to 0.
				try
				{
					((NumericUpDown) control).Value = Convert.ToDecimal(value);
				}
				catch
				{
					((NumericUpDown) control).Value = (decimal) 0;
				}
			}
			else if (control is ModTool.Controls.BaseComboBox)
			{
				ModTool.Controls.BaseComboBox dataComboBox = (ModTool.Controls.BaseComboBox) control;
				dataComboBox.SelectedValue = value;
			}			
			else if (control is ComboBox)
			{
				ComboBox comboBox = (ComboBox) control;
				if (comboBox.DataSource != null && !string.IsNullOrEmpty(comboBox.ValueMember))
				{
					comboBox.SelectedValue = value;
					return;
				}
				if (comboBox.DropDownStyle == ComboBoxStyle.DropDown)
				{
					comboBox.Text = Convert.ToString(value);
					return;
				}
				comboBox.SelectedItem = value;
			}			
			
			// Janus Windows UI
			else if (control is Janus.Windows.GridEX.EditControls.NumericEditBox)
			{
				Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox =
					(Janus.Windows.GridEX.EditControls.NumericEditBox) control;
				
				numericEditBox.Value = value;
			}
			else if (control is Janus.Windows.EditControls.UICheckBox)
			{
				Janus.Windows.EditControls.UICheckBox checkBox = (Janus.Windows.EditControls.UICheckBox) control;
				try
				{
					checkBox.Checked = Convert.ToBoolean(value);
				}
				catch
				{
					checkBox.Checked = false;
				}
			}
			else if (control is Janus.Windows.EditControls.UIRadioButton)
			{
				Janus.Windows.EditControls.UIRadioButton radioButton = (Janus.Windows.EditControls.UIRadioButton) control;
				try
				{
					radioButton.Checked = Convert.ToBoolean(value);
				}
				catch
				{
					radioButton.Checked = false;
				}
			}

			// Custom controls.
			else if (control is ModTool.Controls.BaseControl)
			{
				// Custom controls load through LoadData; on Save they write through SaveData
				// instead of a property on the record.
				ModTool.Controls.BaseControl dataControl = (ModTool.Controls.BaseControl) control;
				dataControl.LoadData(value);
			}
			
			// Default binding property.
			else
			{
				string bindingPropertyName = GetDefaultBindingPropertyName(control.GetType());
				if (bindingPropertyName == null)
				{
					bindingPropertyName = GetDefaultPropertyName(control.GetType());
				}
				if (bindingPropertyName == null)
				{
					control.Text = Convert.ToString(value);
					return;
				}
				ReflectionHelper.SetValue(control, bindingPropertyName, value);
			}
		}

		/// <summary>
		/// Gets the value of the specified property from a data object.
		/// </summary>
		/// <param name="dataObject">Data object.</param>
		/// <param name="propertyName">Control proper name.</param>
		/// <returns>Property value.</returns>
		public virtual object GetPropertyValue(object dataObject, string propertyName)
		{
			if (dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			if (propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}

			object value = ReflectionHelper.GetValue(dataObject, propertyName);
			// DBNull from a data row becomes null, so controls are never handed a DBNull value.
			if (value is DBNull)
			{
				return null;
			}
			return value;
		}

		/// <summary>
		/// Sets the specified property to a data object.
		/// </summary>
		/// <param name="dataObject">Data object.</param>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">Value to set.</param>
		public virtual void SetPropertyValue(object dataObject, string propertyName, object value)
		{
			if (dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			if (propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			
			// The dictionary filled by Validate is keyed by property name; anything else is set
			// through reflection.
			if (dataObject is NameValueDictionary)
			{
				((NameValueDictionary) dataObject)[propertyName] = value;
			}
			else
			{
				ReflectionHelper.SetValue(dataObject, propertyName, value);
			}
		}
		
		/// <summary>
		/// Gets the <see cref="Control"/> label.
		/// </summary>
		/// <param name="control">Control to get label.</param>
		public virtual string GetControlLabel(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			
			// Label text first, then the bound property name, then empty.
			string controlLabel = GetLabel(control);
			if (!string.IsNullOrEmpty(controlLabel))
			{
				return controlLabel;
			}

			// Get property name.
			string propertyName = GetProperty(control);
			
			if (!string.IsNullOrEmpty(propertyName))
			{
				return propertyName;
			}
			return string.Empty;			
		}
		
		#endregion public methods

		#region IExtenderProvider Members

		/// <summary>
		/// Specifies whether this object can provide its extender properties to the specified object.
		/// </summary>
		/// <param name="target">Target object to provide</param>
		/// <returns>true if this object can provide extender properties to the specified object, otherwise false.</returns>
		public virtual bool CanExtend(object target)
		{
			// Every control except a form gets the Property extender in the designer.
			return target is Control && !(target is Form);
		}

		#endregion IExtenderProvider Members

		#endregion public methods
		
		#region protected methods
		
		#region event handlers

		/// <summary>
		/// <see cref="Control.TextChanged"/> event hook.
		/// </summary>
		protected void ControlTextChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null)
			{
				ValueChanged(sender, e);
			}

			// Same delay as ControlValueChanged: each text change pushes the pending validation
			// back by the full interval.
			_timer.Stop();
			_timer.Start();

		}
		
		/// <summary>
		/// Control value changed event hook.
		/// </summary>
		protected void ControlValueChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null)
			{
				ValueChanged(sender, e);
			}

			// Stop then Start restarts the 500 ms interval. A burst of edits therefore leads to
			// one validation 500 ms after the last change, not one per keystroke.
			_timer.Stop();
			_timer.Start();
		}
		
		#endregion event handlers
		
		#endregion protected methods

		#region private methods

		/// <summary>
		/// Save control value to the specified data object.
		/// </summary>
		/// <param name="dataObject">Data object.</param>
		/// <param name="validating">Validating.</param>
		private void Save(object dataObject, bool validating)
		{
			string propertyName;
			foreach (Control control in Controls)
			{
				propertyName = GetProperty(control);
				if (control is BaseControl)
				{
					if (control is CalendarControl || control is HtmlEditControl)
					{
						// Calendar control and HtmlEdit control have a one cache.
						SetPropertyValue(dataObject, propertyName, GetControlValue(control));
					}
					else if (!validating)
					{
						((BaseControl) control).SaveData();
					}
				}
				else
				{
					SetPropertyValue(dataObject, propertyName, GetControlValue(control));
				}
			}
		}

		/// <summary>
		/// On timer tick.
		/// </summary>
		private void TimerTick(object sender, EventArgs e)
		{
			// Stop first so the tick runs once per burst of changes.
			_timer.Stop();
			ExceptionManager.Invoke(new ValidateCallback(Validate));
			
			if (Validated != null)
			{
				Validated(sender, e);
			}
			// Stop again because a Validated handler that changes a bound control restarts the
			// timer through the change hooks. Without this stop, each validation could schedule
			// another one.
			_timer.Stop();
		}
		
		#endregion private methods

		#region protected static methods

		/// <summary>
		/// Retrieves the associated label from a control.
		/// </summary>
		/// <param name="control">Control to detect label.</param>
		/// <returns>Text of the associated label, if any; otherwise, <see cref="string.Empty"/>.</returns>
		public static string GetLabel(Control control)
		{
			if (control == null)
			{
				throw new ArgumentNullException("control");
			}
			
			string text = string.Empty;
			if (control is CheckBox
				|| control is RadioButton
				|| control is GroupBox
				|| control is TabPage
				|| control is Label)
			{
				text = control.Text;
			}
			else
			{
				// The label is taken as the control just before this one in tab order. The control
				// needs a parent here, otherwise this throws.
				Control previousControl = control.Parent.GetNextControl(control, false);
				if (previousControl is Label)
				{
					text = previousControl.Text;
				}
			}

			// E.g. "&Name:" becomes "Name": the trailing colon and mnemonic ampersands are
			// dropped.
			if (text.EndsWith(":"))
			{
				text = text.Substring(0, text.Length - 1);
			}
			return text.Replace("&", "");
		}
		
		/// <summary>
		/// Retrieves the name of the default property from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default property.</param>
		/// <returns>Name of the default property.</returns>
		public static string GetDefaultPropertyName(Type controlType)
		{
			DefaultPropertyAttribute defaultProperty = (DefaultPropertyAttribute) Attribute.GetCustomAttribute(controlType, typeof(DefaultPropertyAttribute));
			if (defaultProperty == null)
			{
				return null;
			}
			return defaultProperty.Name;
		}

		/// <summary>
		/// Retrieves the default property from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default property.</param>
		/// <returns>PropertyInfo object representing the default property.</returns>
		public static PropertyInfo GetDefaultProperty(Type controlType)
		{
			string defaultPropertyName = GetDefaultPropertyName(controlType);
			if (defaultPropertyName == null)
			{
				return null;
			}
			return controlType.GetProperty(defaultPropertyName);
		}

		/// <summary>
		/// Retrieves the name of the default binding property from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default binding property.</param>
		/// <returns>Name of the default binding property.</returns>
		public static string GetDefaultBindingPropertyName(Type controlType)
		{
			DefaultBindingPropertyAttribute defaultProperty = (DefaultBindingPropertyAttribute) Attribute.GetCustomAttribute(controlType, typeof(DefaultBindingPropertyAttribute));
			if (defaultProperty == null)
			{
				return null;
			}
			return defaultProperty.Name;
		}

		/// <summary>
		/// Retrieves the default binding property from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default binding property.</param>
		/// <returns>PropertyInfo object representing the default binding property.</returns>
		public static PropertyInfo GetDefaultBindingProperty(Type controlType)
		{
			string defaultBindingPropertyName = GetDefaultBindingPropertyName(controlType);
			if (defaultBindingPropertyName == null)
			{
				return null;
			}
			return controlType.GetProperty(defaultBindingPropertyName);
		}

		/// <summary>
		/// Retrieves the name of the default event from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default event.</param>
		/// <returns>Name of the default event.</returns>
		public static string GetDefaultEventName(Type controlType)
		{
			DefaultEventAttribute defaultEvent = (DefaultEventAttribute) Attribute.GetCustomAttribute(controlType, typeof(DefaultEventAttribute));
			if (defaultEvent == null)
			{
				return null;
			}
			return defaultEvent.Name;
		}

		/// <summary>
		/// Retrieves the default event from the specified control type.
		/// </summary>
		/// <param name="controlType">Control type to retrieve the default event.</param>
		/// <returns>EventInfo object representing the default event.</returns>
		public static EventInfo GetDefaultEvent(Type controlType)
		{
			string defaultEventName = GetDefaultEventName(controlType);
			if (defaultEventName == null)
			{
				return null;
			}
			return controlType.GetEvent(defaultEventName);
		}

		/// <summary>
		/// Joins the message.
		/// </summary>
		/// <param name="message">Target message.</param>
		/// <param name="value">Message value.</param>
		/// <returns>Joined message.</returns>
		private string JoinMessage(string message, string value)
		{
			// E.g. "" and "A" give "A"; "A" and "B" give "A", a newline, then "B".
			if (message.Length > 0)
			{
				message += Environment.NewLine;
			}
			message += value;
			return message;
		}
		
		#endregion protected static methods

		#region VS

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Unbind first: this unhooks the change events and clears icons through
				// _errorProvider, which components.Dispose then releases.
				RemoveAll();
				
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this._timer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
			// 
			// _errorProvider
			// 
			this._errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;			
			// 
			// _timer
			// 
			this._timer.Interval = 500;
			this._timer.Tick += new System.EventHandler(this.TimerTick);			
			((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
		}

		#endregion VS
	}
}
