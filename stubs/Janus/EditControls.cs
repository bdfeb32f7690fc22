// Stand-in for the commercial Janus WinForms controls (Janus.Windows.EditControls): buttons, group box,
// check and radio boxes, a combo box of text/value items and a progress bar, over the plain WinForms ones.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;

namespace Janus.Windows.EditControls
{
	public enum BackgroundStyle { Default, Panel }

	public enum ComboStyle { Combo, DropDownList }

	public enum FrameStyle { Default, None }

	public enum ImageHorizontalAlignment { Near, Center, Far }

	/// <summary>
	/// A push button (IButtonControl through Button).
	/// </summary>
	public class UIButton : Button
	{
		private ToolTip _toolTip;
		private ImageHorizontalAlignment _imageHorizontalAlignment = ImageHorizontalAlignment.Center;

		public ImageHorizontalAlignment ImageHorizontalAlignment
		{
			get { return _imageHorizontalAlignment; }
			set
			{
				_imageHorizontalAlignment = value;
				ImageAlign = value == ImageHorizontalAlignment.Near ? ContentAlignment.MiddleLeft
					: value == ImageHorizontalAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
				if (value == ImageHorizontalAlignment.Near)
					TextImageRelation = TextImageRelation.ImageBeforeText;
			}
		}

		public Size ImageSize { get; set; }

		public string ToolTipText
		{
			get { return _toolTip == null ? null : _toolTip.GetToolTip(this); }
			set
			{
				if (_toolTip == null)
					_toolTip = new ToolTip();
				_toolTip.SetToolTip(this, value);
			}
		}

		public new Image Image
		{
			get { return base.Image; }
			set { base.Image = value != null && !ImageSize.IsEmpty && value.Size != ImageSize ? new Bitmap(value, ImageSize) : value; }
		}

		/// <summary>
		/// Runs the Click handlers before the form takes the button's DialogResult, as on .NET
		/// (Mono closes a modal form at once, before the handlers run).
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			DialogResult result = DialogResult;
			DialogResult = DialogResult.None;
			base.OnClick(e);
			DialogResult = result;
			Form form = FindForm();
			if (form != null && result != DialogResult.None)
				form.DialogResult = result;
		}
	}

	/// <summary>
	/// A group box; with FrameStyle None it draws neither frame nor caption.
	/// </summary>
	public class UIGroupBox : GroupBox, ISupportInitialize
	{
		public BackgroundStyle BackgroundStyle { get; set; }

		public Color BorderColor { get; set; }

		public FrameStyle FrameStyle { get; set; }

		public PanelVisualStyle VisualStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (FrameStyle != FrameStyle.None)
				base.OnPaint(e);
		}

		/// <summary>
		/// Without a frame the caption's room is not kept: docked children fill the whole box.
		/// </summary>
		public override Rectangle DisplayRectangle
		{
			get { return FrameStyle == FrameStyle.None ? ClientRectangle : base.DisplayRectangle; }
		}
	}

	public class UICheckBox : CheckBox
	{
	}

	public class UIRadioButton : RadioButton
	{
	}

	public class UIProgressBar : ProgressBar
	{
		public bool ShowPercentage { get; set; }
	}

	/// <summary>
	/// A combo box item: the text shown and the value it stands for.
	/// </summary>
	public class UIComboBoxItem
	{
		public UIComboBoxItem(string text, object value)
		{
			Text = text;
			Value = value;
		}

		public string Text { get; set; }

		public object Value { get; set; }

		public override string ToString()
		{
			return Text ?? "";
		}
	}

	public class UIComboBoxItemCollection : IEnumerable<UIComboBoxItem>
	{
		private readonly UIComboBox _owner;

		internal UIComboBoxItemCollection(UIComboBox owner)
		{
			_owner = owner;
		}

		private ComboBox.ObjectCollection Items
		{
			get { return _owner.BaseItems; }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public UIComboBoxItem this[int index]
		{
			get { return (UIComboBoxItem)Items[index]; }
		}

		public UIComboBoxItem this[string text]
		{
			get { return this.FirstOrDefault(i => i.Text == text); }
		}

		/// <summary>
		/// Adds an item; called from a worker thread it is added on the control's thread.
		/// </summary>
		public UIComboBoxItem Add(string text, object value)
		{
			UIComboBoxItem item = new UIComboBoxItem(text, value);
			if (_owner.IsHandleCreated && _owner.InvokeRequired)
				_owner.Invoke(new MethodInvoker(() => Items.Add(item)));
			else
				Items.Add(item);
			return item;
		}

		public void Clear()
		{
			Items.Clear();
		}

		/// <summary>
		/// True when the item, or an item with this value, is in the list.
		/// </summary>
		public bool Contains(object itemOrValue)
		{
			return this.Any(i => i == itemOrValue || Equals(i.Value, itemOrValue));
		}

		public IEnumerator<UIComboBoxItem> GetEnumerator()
		{
			return Items.Cast<UIComboBoxItem>().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// A combo box of text/value items; SelectedValue is the selected item's value.
	/// </summary>
	public class UIComboBox : ComboBox
	{
		private readonly UIComboBoxItemCollection _items;

		public UIComboBox()
		{
			_items = new UIComboBoxItemCollection(this);
		}

		internal ObjectCollection BaseItems
		{
			get { return base.Items; }
		}

		public new UIComboBoxItemCollection Items
		{
			get { return _items; }
		}

		public ComboStyle ComboStyle
		{
			get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
			set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		public new object SelectedValue
		{
			get
			{
				UIComboBoxItem item = SelectedItem as UIComboBoxItem;
				return item == null ? null : item.Value;
			}
			set
			{
				int index = 0;
				foreach (UIComboBoxItem item in _items)
				{
					if (Equals(item.Value, value))
					{
						SelectedIndex = index;
						return;
					}
					index++;
				}
				SelectedIndex = -1;
			}
		}
	}
}
