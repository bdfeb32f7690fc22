// Stand-in for the commercial Janus WinForms controls (Janus.Windows.UI.Tab): a tab control made of a strip
// of tab headers (a tool strip on top or bottom, a list on the left or right) and the pages it swaps.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
	public enum TabStripAlignment { Top, Bottom, Left, Right }

	public enum TextOrientation { Auto, Horizontal, Rotate90, Rotate270 }

	public class TabEventArgs : EventArgs
	{
		public TabEventArgs(UITabPage page)
		{
			Page = page;
		}

		public UITabPage Page { get; private set; }
	}

	public delegate void TabEventHandler(object sender, TabEventArgs e);

	/// <summary>
	/// A page of a UITab; TabVisible hides its tab without removing the page.
	/// </summary>
	public class UITabPage : Panel
	{
		private bool _tabVisible = true;

		public string Key { get; set; }

		public bool TabVisible
		{
			get { return _tabVisible; }
			set
			{
				_tabVisible = value;
				UITab tab = Parent as UITab;
				if (tab != null)
					tab.PagesChanged();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			UITab tab = Parent as UITab;
			if (tab != null)
				tab.PagesChanged();
		}
	}

	/// <summary>
	/// The pages in tab order; a page already present is moved, not added twice.
	/// </summary>
	public class UITabPageCollection : IEnumerable<UITabPage>
	{
		private readonly List<UITabPage> _list = new List<UITabPage>();
		private readonly UITab _tab;

		internal UITabPageCollection(UITab tab)
		{
			_tab = tab;
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public UITabPage this[int index]
		{
			get { return _list[index]; }
		}

		public UITabPage this[string key]
		{
			get { return _list.FirstOrDefault(p => p.Key == key); }
		}

		public void Add(UITabPage page)
		{
			_list.Remove(page);
			_list.Add(page);
			if (page.Parent != _tab)
				_tab.Controls.Add(page);
			_tab.PagesChanged();
		}

		public void AddRange(UITabPage[] pages)
		{
			foreach (UITabPage page in pages)
				Add(page);
		}

		internal void Register(UITabPage page)
		{
			if (!_list.Contains(page))
				_list.Add(page);
		}

		internal void Unregister(UITabPage page)
		{
			_list.Remove(page);
		}

		public IEnumerator<UITabPage> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	/// <summary>
	/// The tab control: one header per page whose TabVisible is true, and the selected page filling the rest.
	/// </summary>
	public class UITab : Control, ISupportInitialize
	{
		private readonly ToolStrip _strip = new ToolStrip();
		private readonly ListBox _list = new ListBox();
		private UITabPage _selectedTab;
		private TabStripAlignment _tabStripAlignment;
		private bool _filling;

		public UITab()
		{
			TabPages = new UITabPageCollection(this);
			_strip.GripStyle = ToolStripGripStyle.Hidden;
			// The headers take the tab control's font, not the larger tool strip font.
			_strip.Font = Font;
			_strip.CanOverflow = true;
			_strip.Dock = DockStyle.Top;
			_list.IntegralHeight = false;
			_list.Dock = DockStyle.Left;
			_list.Visible = false;
			_list.SelectedIndexChanged += delegate
			{
				if (!_filling && _list.SelectedItem != null)
					SelectedTab = TabPages.First(p => p.Text == (string)_list.SelectedItem && p.TabVisible);
			};
			Controls.Add(_strip);
			Controls.Add(_list);
		}

		public event TabEventHandler SelectedTabChanged;

		public UITabPageCollection TabPages { get; private set; }

		public bool MultiLine
		{
			get { return _strip.LayoutStyle == ToolStripLayoutStyle.Flow; }
			set { _strip.LayoutStyle = value ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow; }
		}

		public TextOrientation TextOrientation { get; set; }

		public TabStripAlignment TabStripAlignment
		{
			get { return _tabStripAlignment; }
			set
			{
				_tabStripAlignment = value;
				bool side = value == TabStripAlignment.Left || value == TabStripAlignment.Right;
				_strip.Visible = !side;
				_list.Visible = side;
				_strip.Dock = value == TabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top;
				_list.Dock = value == TabStripAlignment.Right ? DockStyle.Right : DockStyle.Left;
				PerformLayout();
			}
		}

		public UITabPage SelectedTab
		{
			get { return _selectedTab; }
			set
			{
				if (value == _selectedTab) return;
				_selectedTab = value;
				ShowSelected();
				if (SelectedTabChanged != null)
					SelectedTabChanged(this, new TabEventArgs(value));
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PagesChanged();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is UITabPage)
			{
				TabPages.Register((UITabPage)e.Control);
				PagesChanged();
			}
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control is UITabPage)
			{
				TabPages.Unregister((UITabPage)e.Control);
				PagesChanged();
			}
		}

		/// <summary>
		/// Rebuilds the headers from the pages and keeps a visible page selected.
		/// </summary>
		internal void PagesChanged()
		{
			List<UITabPage> visible = TabPages.Where(p => p.TabVisible).ToList();
			_filling = true;
			_strip.Items.Clear();
			_list.Items.Clear();
			foreach (UITabPage page in visible)
			{
				ToolStripButton button = new ToolStripButton(page.Text);
				button.Tag = page;
				// Click, not the strip's ItemClicked: a header in the overflow menu raises only its own.
				button.Click += delegate { SelectedTab = page; };
				_strip.Items.Add(button);
				_list.Items.Add(page.Text ?? "");
			}
			_list.Width = visible.Select(p => TextRenderer.MeasureText(p.Text ?? "", _list.Font).Width).DefaultIfEmpty(60).Max() + 24;
			_filling = false;
			if (_selectedTab == null || !visible.Contains(_selectedTab))
				SelectedTab = visible.FirstOrDefault();
			else
				ShowSelected();
		}

		private void ShowSelected()
		{
			_filling = true;
			foreach (ToolStripButton button in _strip.Items)
				button.Checked = button.Tag == _selectedTab;
			List<UITabPage> visible = TabPages.Where(p => p.TabVisible).ToList();
			_list.SelectedIndex = visible.IndexOf(_selectedTab);
			_filling = false;
			foreach (UITabPage page in TabPages)
			{
				if (page == _selectedTab)
				{
					page.Bounds = PageBounds();
					page.Visible = true;
					page.BringToFront();
				}
				else
					page.Visible = false;
			}
		}

		private Rectangle PageBounds()
		{
			Rectangle r = ClientRectangle;
			switch (_tabStripAlignment)
			{
				case TabStripAlignment.Top: r.Y += _strip.Height; r.Height -= _strip.Height; break;
				case TabStripAlignment.Bottom: r.Height -= _strip.Height; break;
				case TabStripAlignment.Left: r.X += _list.Width; r.Width -= _list.Width; break;
				default: r.Width -= _list.Width; break;
			}
			return r;
		}

		/// <summary>
		/// Creates every page's controls, as a tab control whose pages all exist does, so that the edit controls on
		/// pages not yet shown are loaded too; then rebuilds the headers at the tab's own width and shows the selected
		/// page alone.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			foreach (UITabPage page in TabPages)
			{
				page.Visible = true;
				page.CreateControl();
			}
			PagesChanged();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (_selectedTab != null)
				_selectedTab.Bounds = PageBounds();
		}
	}
}
