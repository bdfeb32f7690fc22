// Stand-in for the commercial Janus WinForms controls (Janus.Windows.GridEX.EditControls): a text box with an
// optional "..." button, and a numeric box whose Value keeps the CLR type of the bound property.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
	public enum EditButtonStyle { NoButton, Ellipsis }

	internal static class Align
	{
		internal static HorizontalAlignment Of(TextAlignment alignment)
		{
			return alignment == TextAlignment.Far ? HorizontalAlignment.Right
				: alignment == TextAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
		}
	}

	/// <summary>
	/// A text box, with a "..." button raising ButtonClick when ButtonStyle is Ellipsis.
	/// </summary>
	[DefaultBindingProperty("Text")]
	public class EditBox : UserControl
	{
		private readonly TextBox _textBox = new TextBox();
		private readonly Button _button = new EllipsisButton();
		private EditButtonStyle _buttonStyle;
		private TextAlignment _textAlignment;

		public EditBox()
		{
			_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			_textBox.Dock = DockStyle.Fill;
			_textBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
			_button.Width = 24;
			_button.Dock = DockStyle.Right;
			_button.Visible = false;
			_button.Click += delegate { if (ButtonClick != null) ButtonClick(this, EventArgs.Empty); };
			Controls.Add(_textBox);
			Controls.Add(_button);
			Height = _textBox.PreferredHeight;
		}

		public event EventHandler ButtonClick;

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public override string Text
		{
			get { return _textBox.Text; }
			set { _textBox.Text = value; }
		}

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
		public new event EventHandler TextChanged
		{
			add { base.TextChanged += value; }
			remove { base.TextChanged -= value; }
		}

		public TextBox TextBox
		{
			get { return _textBox; }
		}

		/// <summary>
		/// Only stored in this stub. The inner text box keeps its fixed single border whatever is
		/// set, while the Janus control draws the border style it is given.
		/// </summary>
		public new Janus.Windows.GridEX.BorderStyle BorderStyle { get; set; }

		public EditButtonStyle ButtonStyle
		{
			get { return _buttonStyle; }
			set
			{
				_buttonStyle = value;
				_button.Visible = value == EditButtonStyle.Ellipsis;
			}
		}

		public int MaxLength
		{
			get { return _textBox.MaxLength; }
			set { _textBox.MaxLength = value; }
		}

		public bool ReadOnly
		{
			get { return _textBox.ReadOnly; }
			set { _textBox.ReadOnly = value; }
		}

		public TextAlignment TextAlignment
		{
			get { return _textAlignment; }
			set
			{
				_textAlignment = value;
				_textBox.TextAlign = Align.Of(value);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			_textBox.Focus();
		}
	}

	/// <summary>
	/// A button that draws "..." itself, so that it shows at text box height.
	/// </summary>
	internal class EllipsisButton : Button
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, "...", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}

	/// <summary>
	/// A numeric text box. Value is returned as the CLR type of the last value assigned (int by default for the
	/// integer value types, decimal when none is set); typed text is parsed into it.
	/// </summary>
	[DefaultEvent("ValueChanged")]
	public class NumericEditBox : TextBox
	{
		private object _value;
		private Type _valueClrType;
		private NumericEditValueType? _valueType;
		private TextAlignment _textAlignment;
		private bool _setting;

		public NumericEditBox()
		{
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TextAlign = HorizontalAlignment.Right;
		}

		public event EventHandler ValueChanged;

		public Size AutoScrollMargin { get; set; }

		public Size AutoScrollMinSize { get; set; }

		/// <summary>
		/// Only stored in this stub, as in EditBox. The box keeps the fixed single border set in
		/// the constructor, while the Janus control draws the style it is given.
		/// </summary>
		public new Janus.Windows.GridEX.BorderStyle BorderStyle { get; set; }

		public int DecimalDigits { get; set; }

		public NumericEditValueType ValueType
		{
			get { return _valueType ?? NumericEditValueType.Normal; }
			set { _valueType = value; }
		}

		public TextAlignment TextAlignment
		{
			get { return _textAlignment; }
			set
			{
				_textAlignment = value;
				TextAlign = Align.Of(value);
			}
		}

		private Type ClrType
		{
			get { return _valueClrType ?? (_valueType.HasValue ? typeof(int) : typeof(decimal)); }
		}

		public object Value
		{
			get { return Convert.ChangeType(_value ?? 0, ClrType, CultureInfo.CurrentCulture); }
			set
			{
				if (value != null && !(value is DBNull))
					_valueClrType = value.GetType();
				_value = value is DBNull ? null : value;
				_setting = true;
				Text = Convert.ToString(Value, CultureInfo.CurrentCulture);
				_setting = false;
				OnValueChanged(EventArgs.Empty);
			}
		}

		protected virtual void OnValueChanged(EventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			decimal parsed;
			if (!_setting && Focused && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
			{
				try
				{
					_value = Convert.ChangeType(ClrType == typeof(decimal) ? Math.Round(parsed, DecimalDigits) : parsed, ClrType);
					OnValueChanged(EventArgs.Empty);
				}
				catch (OverflowException)
				{
				}
			}
			base.OnTextChanged(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
				&& !(ClrType == typeof(decimal) && separator.IndexOf(e.KeyChar) >= 0))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			_setting = true;
			Text = Convert.ToString(Value, CultureInfo.CurrentCulture);
			_setting = false;
			base.OnLeave(e);
		}
	}
}
