// Stand-in for the commercial Janus WinForms controls (Janus.Windows.UI.CommandBars): a command manager
// whose bars are plain MenuStrip/ToolStrip controls. A command placed in a bar is a link, by Key, to the
// manager's command of that key, which supplies text, image, state, shortcut and sub-commands.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.CommandBars
{
	public enum CommandType
	{
		Command,
		Separator
	}

	public enum CommandStyle
	{
		Default,
		Image,
		Text,
		TextImage
	}

	public enum CommandBarType
	{
		ToolBar,
		MenuBar
	}

	public class CommandEventArgs : EventArgs
	{
		public CommandEventArgs(UICommand command)
		{
			Command = command;
		}

		public UICommand Command { get; private set; }
	}

	public delegate void CommandEventHandler(object sender, CommandEventArgs e);

	/// <summary>
	/// An ordered list of commands owned by a manager, a bar or a parent command.
	/// </summary>
	public class UICommandCollection : IEnumerable<UICommand>
	{
		private readonly List<UICommand> _list = new List<UICommand>();
		private readonly object _owner;

		internal UICommandCollection(object owner)
		{
			_owner = owner;
		}

		internal UICommandManager Manager
		{
			get
			{
				if (_owner is UICommandManager) return (UICommandManager)_owner;
				if (_owner is UICommandBar) return ((UICommandBar)_owner).CommandManager;
				return ((UICommand)_owner).Manager;
			}
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public UICommand this[int index]
		{
			get { return _list[index]; }
		}

		public UICommand this[string key]
		{
			get { return _list.FirstOrDefault(c => c.Key == key); }
		}

		public void Add(UICommand command)
		{
			Insert(_list.Count, command);
		}

		public void AddRange(UICommand[] commands)
		{
			foreach (UICommand command in commands)
				Insert(_list.Count, command);
		}

		public void Insert(int index, UICommand command)
		{
			if (command.Parent == null)
				command.Parent = this;
			_list.Insert(index, command);
			Changed();
		}

		public void Remove(UICommand command)
		{
			_list.Remove(command);
			Changed();
		}

		public void Clear()
		{
			_list.Clear();
			Changed();
		}

		private void Changed()
		{
			UICommandManager manager = Manager;
			if (manager != null)
				manager.Rebuild();
		}

		public IEnumerator<UICommand> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	/// <summary>
	/// A command, or a link by Key to the manager's command when it sits in a bar or menu.
	/// </summary>
	public class UICommand
	{
		private readonly UICommandCollection _commands;
		private string _text;
		private string _toolTipText;
		private Image _image;
		private Shortcut _shortcut;
		private bool _isEnabled = true;

		public UICommand()
			: this(null)
		{
		}

		public UICommand(string key)
		{
			Key = key;
			_commands = new UICommandCollection(this);
		}

		public string Key { get; set; }

		public string Name { get; set; }

		public CommandType CommandType { get; set; }

		public CommandStyle CommandStyle { get; set; }

		/// <summary>The collection the command was first placed in.</summary>
		internal UICommandCollection Parent { get; set; }

		internal UICommandManager Manager
		{
			get { return Parent == null ? null : Parent.Manager; }
		}

		/// <summary>The manager's command this one links to, or null when it is itself that command.</summary>
		internal UICommand Master
		{
			get
			{
				UICommandManager manager = Manager;
				if (manager == null || Key == null || CommandType == CommandType.Separator) return null;
				UICommand master = manager.Commands[Key];
				return master == this ? null : master;
			}
		}

		/// <summary>The command that holds the shared state.</summary>
		internal UICommand Source
		{
			get { return Master ?? this; }
		}

		public UICommandCollection Commands
		{
			get
			{
				UICommand master = Master;
				return master != null && _commands.Count == 0 ? master.Commands : _commands;
			}
		}

		public string Text
		{
			get { return _text ?? (Master != null ? Master.Text : null); }
			set { _text = value; Changed(); }
		}

		public string ToolTipText
		{
			get { return _toolTipText ?? (Master != null ? Master.ToolTipText : null); }
			set { _toolTipText = value; Changed(); }
		}

		public Image Image
		{
			get { return _image ?? (Master != null ? Master.Image : null); }
			set { _image = value; Changed(); }
		}

		public Shortcut Shortcut
		{
			get { return Master != null ? Master.Shortcut : _shortcut; }
			set { _shortcut = value; Changed(); }
		}

		public bool IsEnabled
		{
			get { return Master != null ? Master.IsEnabled : _isEnabled; }
			set
			{
				if (Master != null)
					Master.IsEnabled = value;
				else
				{
					_isEnabled = value;
					Changed();
				}
			}
		}

		public InheritableBoolean Enabled
		{
			get { return IsEnabled ? InheritableBoolean.True : InheritableBoolean.False; }
			set { IsEnabled = value != InheritableBoolean.False; }
		}

		private void Changed()
		{
			UICommandManager manager = Manager;
			if (manager != null)
				manager.UpdateItems();
		}
	}

	public class UICommandBarCollection : IEnumerable<UICommandBar>
	{
		private readonly List<UICommandBar> _list = new List<UICommandBar>();
		private readonly UICommandManager _manager;

		internal UICommandBarCollection(UICommandManager manager)
		{
			_manager = manager;
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public UICommandBar this[string key]
		{
			get { return _list.FirstOrDefault(b => b.Key == key); }
		}

		public void AddRange(UICommandBar[] bars)
		{
			foreach (UICommandBar bar in bars)
			{
				if (_list.Contains(bar)) continue;
				_list.Add(bar);
				if (_manager != null && bar.CommandManager == null)
					bar.CommandManager = _manager;
			}
			if (_manager != null)
				_manager.Rebuild();
		}

		public IEnumerator<UICommandBar> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	/// <summary>
	/// Holds the commands and bars, raises CommandClick for clicks and shortcuts.
	/// </summary>
	public class UICommandManager : Component, ISupportInitialize
	{
		private readonly List<Tuple<ToolStripItem, UICommand, UICommandBar>> _items = new List<Tuple<ToolStripItem, UICommand, UICommandBar>>();
		private Control _containerControl;
		private Form _keyForm;
		private bool _initializing;

		public UICommandManager()
		{
			Commands = new UICommandCollection(this);
			CommandBars = new UICommandBarCollection(this);
		}

		public UICommandManager(IContainer container)
			: this()
		{
			if (container != null)
				container.Add(this);
		}

		public event CommandEventHandler CommandClick;

		public UICommandCollection Commands { get; private set; }

		public UICommandBarCollection CommandBars { get; private set; }

		public UIRebar TopRebar { get; set; }

		public UIRebar BottomRebar { get; set; }

		public UIRebar LeftRebar { get; set; }

		public UIRebar RightRebar { get; set; }

		public Guid Id { get; set; }

		public bool LockCommandBars { get; set; }

		public InheritableBoolean ShowCustomizeButton { get; set; }

		public bool ShowShortcutInToolTips { get; set; }

		/// <summary>
		/// The control whose keys are checked against the commands' shortcuts.
		/// </summary>
		public Control ContainerControl
		{
			get { return _containerControl; }
			set
			{
				_containerControl = value;
				if (value != null)
				{
					value.HandleCreated += delegate { HookKeys(); };
					value.ParentChanged += delegate { HookKeys(); };
					HookKeys();
				}
			}
		}

		private void HookKeys()
		{
			Form form = _containerControl.FindForm();
			if (form == null || form == _keyForm) return;
			if (_keyForm != null)
				_keyForm.KeyDown -= Form_KeyDown;
			_keyForm = form;
			form.KeyPreview = true;
			form.KeyDown += Form_KeyDown;
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (_containerControl is Form == false && !_containerControl.ContainsFocus) return;
			if (ProcessShortcut(e.KeyData))
				e.Handled = e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Raises CommandClick for the enabled command whose shortcut is the given key.
		/// </summary>
		internal bool ProcessShortcut(Keys keyData)
		{
			UICommand command = Commands.FirstOrDefault(c => c.Shortcut != Shortcut.None && (Keys)c.Shortcut == keyData);
			if (command == null || !command.IsEnabled) return false;
			OnCommandClick(command);
			return true;
		}

		internal void OnCommandClick(UICommand command)
		{
			if (CommandClick != null)
				CommandClick(this, new CommandEventArgs(command));
		}

		public void BeginInit()
		{
			_initializing = true;
		}

		public void EndInit()
		{
			_initializing = false;
			Rebuild();
		}

		/// <summary>
		/// Rebuilds the strips of every bar after the commands changed.
		/// </summary>
		internal void Rebuild()
		{
			if (_initializing) return;
			_items.Clear();
			foreach (UICommandBar bar in CommandBars)
				bar.Build();
		}

		internal void Register(ToolStripItem item, UICommand command, UICommandBar bar)
		{
			_items.Add(Tuple.Create(item, command, bar));
			Apply(item, command, bar);
		}

		internal void UpdateItems()
		{
			foreach (Tuple<ToolStripItem, UICommand, UICommandBar> entry in _items)
				Apply(entry.Item1, entry.Item2, entry.Item3);
		}

		private void Apply(ToolStripItem item, UICommand command, UICommandBar bar)
		{
			item.Text = command.Text;
			item.Image = command.Image;
			item.Enabled = command.IsEnabled;
			string tip = command.ToolTipText ?? (command.Text ?? "").Replace("&", "");
			if (ShowShortcutInToolTips && command.Shortcut != Shortcut.None)
				tip += " (" + TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)command.Shortcut) + ")";
			item.ToolTipText = tip;
			if (item is ToolStripMenuItem && command.Shortcut != Shortcut.None)
				((ToolStripMenuItem)item).ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)command.Shortcut);
			if (item is ToolStripMenuItem == false)
			{
				CommandStyle style = command.CommandStyle != CommandStyle.Default ? command.CommandStyle : bar.CommandsStyle;
				if (style == CommandStyle.Default)
					style = item.Image != null ? CommandStyle.Image : CommandStyle.Text;
				item.DisplayStyle = style == CommandStyle.Text || item.Image == null ? ToolStripItemDisplayStyle.Text
					: style == CommandStyle.Image ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
			}
		}
	}

	/// <summary>
	/// A menu bar or tool bar; its strip is built from the commands once the manager is initialised.
	/// </summary>
	public class UICommandBar : Control, ISupportInitialize
	{
		private ToolStrip _strip;
		private UICommandManager _commandManager;

		public UICommandBar()
		{
			Commands = new UICommandCollection(this);
		}

		public UICommandCollection Commands { get; private set; }

		public UICommandManager CommandManager
		{
			get { return _commandManager; }
			set
			{
				_commandManager = value;
				if (value != null)
					value.Rebuild();
			}
		}

		public string Key { get; set; }

		public CommandBarType CommandBarType { get; set; }

		public CommandStyle CommandsStyle { get; set; }

		public InheritableBoolean AllowClose { get; set; }

		public InheritableBoolean AllowCustomize { get; set; }

		public InheritableBoolean ShowAddRemoveButton { get; set; }

		public InheritableBoolean ShowCustomizeButton { get; set; }

		public InheritableBoolean LockCommandBar { get; set; }

		public int RowIndex { get; set; }

		/// <summary>The strip that shows the commands (MenuStrip for a menu bar).</summary>
		internal ToolStrip Strip
		{
			get { return _strip; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		internal void Build()
		{
			ToolStrip old = _strip;
			bool menu = CommandBarType == CommandBarType.MenuBar;
			_strip = menu ? new MenuStrip() : new ToolStrip();
			_strip.Dock = DockStyle.Fill;
			_strip.GripStyle = ToolStripGripStyle.Hidden;
			_strip.ShowItemToolTips = true;
			_strip.CanOverflow = !menu;
			foreach (UICommand command in Commands)
				_strip.Items.Add(CreateItem(command, menu));
			Controls.Add(_strip);
			SetMainMenu(old);
			if (old != null)
			{
				Controls.Remove(old);
				old.Dispose();
			}
			Height = _strip.PreferredSize.Height;
		}

		/// <summary>
		/// Makes a menu bar the form's main menu (for Alt navigation), replacing its previous strip.
		/// </summary>
		private void SetMainMenu(ToolStrip old)
		{
			Form form = FindForm();
			if (_strip is MenuStrip && form != null && (form.MainMenuStrip == null || form.MainMenuStrip == old))
				form.MainMenuStrip = (MenuStrip)_strip;
		}

		private ToolStripItem CreateItem(UICommand command, bool menu)
		{
			if (command.CommandType == CommandType.Separator)
				return new ToolStripSeparator();
			UICommandCollection subCommands = command.Commands;
			ToolStripItem item = menu ? new ToolStripMenuItem()
				: subCommands.Count > 0 ? (ToolStripItem)new ToolStripDropDownButton() : new ToolStripButton();
			item.Tag = command;
			if (subCommands.Count > 0)
			{
				foreach (UICommand sub in subCommands)
					((ToolStripDropDownItem)item).DropDownItems.Add(CreateItem(sub, true));
			}
			else
				item.Click += delegate { _commandManager.OnCommandClick(command); };
			_commandManager.Register(item, command, this);
			return item;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			SetMainMenu(null);
		}
	}

	/// <summary>
	/// A docked area that stacks its command bars by RowIndex.
	/// </summary>
	public class UIRebar : Panel, ISupportInitialize
	{
		public UIRebar()
		{
			CommandBars = new UICommandBarCollection(null);
		}

		public UICommandBarCollection CommandBars { get; private set; }

		public UICommandManager CommandManager { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			int y = 0;
			foreach (UICommandBar bar in Controls.OfType<UICommandBar>().OrderBy(b => b.RowIndex))
			{
				bar.SetBounds(0, y, ClientSize.Width, bar.Height);
				y += bar.Height;
			}
			if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && Height != y)
				Height = y;
			base.OnLayout(levent);
		}
	}
}
