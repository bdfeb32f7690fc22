/*
 * Base for data-editing user controls that defers data loading until the control has loaded,
 * tracks changes across nested controls, and saves per-control settings. OnLoad runs Initialize,
 * replays any pending LoadData, loads settings and subscribes once. Change flags, AcceptChanges
 * and settings saving walk the nested BaseControl tree that GetChildren returns. Settings are
 * saved at most once, on detach or dispose, and failures are logged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Common;
using Common.Logger;
using ModTool.Forms;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Base class for data-control.
	/// </summary>
	[ToolboxItem(false)]
	public class BaseControl : UserControl
	{
		public BaseControl()
		{
			InitializeComponent();
			// Double buffering with all painting done in WM_PAINT reduces flicker.
			SetStyle((ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint) | ControlStyles.DoubleBuffer, true);
			UpdateStyles();
		}
		
		private BaseForm _form;
		private bool _initialized;
		private bool _loading;
		private object _dataObject;
		private bool _changed;
		private bool _subscribed;
		private bool _settingsSaved;
		private bool _autoLoadSettings = true;
		private bool _autoSaveSettings = true;
		private bool _isSizeable = true;

		[DefaultValue(true), Browsable(false)]
        public virtual bool IsSizeable
		{
			get { return _isSizeable; }
			set	{ _isSizeable = value; }
		}

		[DefaultValue(true)]
		public virtual bool AutoLoadSettings
		{
			get { return _autoLoadSettings; }
			set	{ _autoLoadSettings = value; }
		}
		[DefaultValue(true)]
		public virtual bool AutoSaveSettings
		{
			get { return _autoSaveSettings; }
			set	{ _autoSaveSettings = value; }
		}
		[Browsable(false)]
		public virtual string SettingsKey
		{
			// Built from the runtime type name, so each subclass gets its own entry, e.g.
			// "Controls/EffectControl".
			get { return "Controls/" + GetType().Name; }
		}
		[Browsable(false)]
		public BaseForm Form
		{
			get
			{
				// Caches the form once found; while the control is not on a BaseForm this stays
				// null and the lookup is retried.
				if(_form == null)
				{
					_form = FindForm() as BaseForm;
				}
				return _form;
			}
		}
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public virtual Transaction FormTransaction
		{
			get
			{
				if(Form != null) return Form.Transaction;
				else return null;
			}
		}
		[Browsable(false)]
		public bool IsInitialized
		{
			get { return _initialized; }
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)
		]
		public virtual bool IsChanged
		{
			get
			{
				// True when this control or any nested BaseControl reports a change; deeper
				// controls are reached through each child's own IsChanged.
				if(_changed) return true;
				foreach(BaseControl child in GetChildren(this))
				{
					if(child.IsChanged) return true;
				}
				return false;
			}
			protected set { _changed = value; }
		}
		[Browsable(false)]
		public virtual object DataObject
		{
			get { return _dataObject; }
		}
		public virtual void LoadData(object dataObject)
		{
			_dataObject = dataObject;
			// Before OnLoad has run, the object is only stored and _loading stays true, so OnLoad
			// replays this call after Initialize; a null object calls ResetData instead of
			// LoadingData.
			_loading = true;
			if(IsInitialized)
			{
				if(DataObject == null) ResetData();
				else LoadingData();
				_loading = false;
			}
		}
		public virtual void SaveData()
		{
			// Skipped while a load is pending, so nothing is saved from a control that has not yet
			// shown the object.
			if(DataObject != null && !_loading) SavingData();
		}
		public virtual void AcceptChanges()
		{
			foreach(BaseControl ctl in GetChildren(this))
			{
				ctl.AcceptChanges();
			}
			IsChanged = false;
		}
		public virtual void LoadSettings()
		{}
		public virtual void SaveSettings()
		{}

		protected virtual void Initialize()
		{
			BackColor = Color.Transparent;
		}
		protected virtual void ResetData()
		{}
		protected virtual void LoadingData()
		{}
		protected virtual void SavingData()
		{}
		protected virtual void Subscribe()
		{}
		protected virtual void Unsubscribe()
		{}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			if(!IsDesignMode)
			{
				_form = FindForm() as BaseForm;
				Initialize();
				_initialized = true;
				if(_loading) LoadData(DataObject);
				if(AutoLoadSettings)
				{
					// Errors are logged so a bad stored setting does not stop the control from
					// loading.
					try
					{
						LoadSettings();
					}
					catch(Exception ex)
					{
						Logger.Append(ex);
					}
				}
				if(!_subscribed)
				{
					Subscribe();
					_subscribed = true;
				}
			}
		}
		protected override void OnParentChanged(EventArgs e)
		{
			// A null parent means the control was removed from its container, so settings are
			// saved then.
			if(Parent == null)
			{
				SaveSettingsOnce();
			}
			base.OnParentChanged (e);
		}
		internal void SaveSettingsOnce()
		{
			// The flag is set only after a successful save, so a failing SaveSettings is retried
			// on a later call; children are visited whether or not this control saves.
			if(AutoSaveSettings && !_settingsSaved)
			{
				try
				{
					SaveSettings();
					_settingsSaved = true;
				}
				catch(Exception ex)
				{
					Logger.Append(ex);
				}
			}
			foreach(BaseControl child in GetChildren(this))
			{
				child.SaveSettingsOnce();
			}
		}
		public static bool IsDesignMode
		{
			get
			{
				// Design time is detected as having no entry assembly while running inside the
				// devenv process.
				return (Assembly.GetEntryAssembly() == null && Process.GetCurrentProcess().ProcessName == "devenv");
			}
		}
		public static BaseControl[] GetChildren(Control parent)
		{
			// Returns the nearest BaseControl descendants: plain containers are searched through,
			// but the search stops at each BaseControl, whose own children are left to it.
			if(parent == null) throw new ArgumentNullException("parent");
			ArrayList children = new ArrayList();
			foreach(Control child in parent.Controls)
			{
				if(child is BaseControl) children.Add(child as BaseControl);
				else children.AddRange(GetChildren(child));
			}
			BaseControl[] result = new BaseControl[children.Count];
			children.CopyTo(result, 0);
			return result;
		}
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// Unsubscribe pairs only with a Subscribe made in OnLoad; settings then get a
				// final save.
				if(_subscribed)
				{
					Unsubscribe();
					_subscribed = false;
				}
				SaveSettingsOnce();
			}
			base.Dispose (disposing);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "BaseControl";
			this.ResumeLayout(false);
		}
	}
}
