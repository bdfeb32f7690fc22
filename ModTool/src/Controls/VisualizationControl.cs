using System.ComponentModel;
using Common;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Edits the 1024x768 picture of one Visualization property of the bound object. The control is
	/// bound to "this"; PropertyName names the property (Visualization unless set, e.g. Decoration
	/// or BlazonColor on a college).
	/// </summary>
	public class VisualizationControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private string _propertyName = "Visualization";
		private ImageControl _imageControl;

		#endregion

		public VisualizationControl()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the name of the Visualization property edited on the bound object.
		/// </summary>
		[DefaultValue("Visualization")]
		public string PropertyName
		{
			get { return _propertyName; }
			set { _propertyName = value; }
		}

		#endregion

		#region EditControl

		protected override void ResetData()
		{
			base.ResetData();
			_imageControl.ImageContent = null;
		}

		protected override void LoadingData()
		{
			base.LoadingData();
			Visualization visualization = (Visualization)ReflectionHelper.GetValue(DataObject, PropertyName);
			_imageControl.ImageContent = (visualization != null) ? visualization.Content1024768 : null;
		}

		/// <summary>
		/// Writes the picture back only when the user changed it. A missing Visualization is created
		/// in the form's transaction the first time a picture is set; a cleared picture leaves the
		/// Visualization in place with no content.
		/// </summary>
		protected override void SavingData()
		{
			base.SavingData();
			if (!_imageControl.IsChanged)
			{
				return;
			}
			byte[] content = _imageControl.ImageContent;
			Visualization visualization = (Visualization)ReflectionHelper.GetValue(DataObject, PropertyName);
			if (visualization == null)
			{
				if (content.Length == 0)
				{
					return;
				}
				visualization = (Visualization)((FormTransaction != null) ? FormTransaction.Create(typeof(Visualization)) : DataManager.Create(typeof(Visualization)));
				ReflectionHelper.SetValue(DataObject, PropertyName, visualization);
			}
			else if (FormTransaction != null)
			{
				FormTransaction.Save(visualization);
			}
			visualization.Content1024768 = (content.Length > 0) ? content : null;
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._imageControl = new ModTool.Controls.ImageControl();
			this.SuspendLayout();
			// 
			// _imageControl
			// 
			this._imageControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._imageControl.Location = new System.Drawing.Point(0, 0);
			this._imageControl.Name = "_imageControl";
			this._imageControl.Size = new System.Drawing.Size(507, 316);
			this._imageControl.TabIndex = 0;
			this._imageControl.Validator = null;
			// 
			// VisualizationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._imageControl);
			this.Name = "VisualizationControl";
			this.Size = new System.Drawing.Size(507, 316);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
