/*
 * Hosts an enchantment editor as a tab control that fills the panel, with a General page and an
 * Abilities page. InitializeComponent hands "this" to the _bindingManager for both nested editors,
 * so they work from the same bound object. The general editor uses it directly. The abilities list
 * reaches it through its "Abilities" property, holding items of type "EnchantmentAbility" owned
 * through "Enchantment".
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using Console=System.Console;

#endregion

namespace ModTool.Controls
{
    /// <summary>
    /// The enchantment edit control.
    /// </summary>
    public class EnchantmentControl : EditControl
    {
        private IContainer components;
        /// <summary>
        /// Both pages sit at (1, 21) with size 458 by 338 inside the 460 by 360 tab, so the
        /// selected page covers the area below the tab strip.
        /// </summary>
        private UITab _uiTab;
        private UITabPage _generalTabPage;
        private UITabPage _abilitiesTabPage;
        private CreateAddControl _abilitiesAddControl;
        private EnchantmentGeneralControl _generalControl;

        /// <summary>
        /// Handles the control disposing.
        /// </summary>
        /// <param name="disposing">True if it's being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _uiTab = new UITab();
            _generalTabPage = new UITabPage();
            _generalControl = new EnchantmentGeneralControl();
            _abilitiesTabPage = new UITabPage();
            _abilitiesAddControl = new CreateAddControl();
            ((System.ComponentModel.ISupportInitialize) (_uiTab)).BeginInit();
            _uiTab.SuspendLayout();
            _generalTabPage.SuspendLayout();
            _abilitiesTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // _uiTab
            // 
            _uiTab.Controls.Add(_generalTabPage);
            _uiTab.Controls.Add(_abilitiesTabPage);
            _uiTab.Dock = DockStyle.Fill;
            _uiTab.Location = new Point(0, 0);
            _uiTab.Name = "_uiTab";
            _uiTab.Size = new Size(460, 360);
            _uiTab.TabIndex = 0;
            _uiTab.TabPages.AddRange(new UITabPage[]
                                         {
                                             _generalTabPage,
                                             _abilitiesTabPage
                                         });
            // 
            // _generalTabPage
            // 
            _generalTabPage.Controls.Add(_generalControl);
            _generalTabPage.Key = "_generalTabPage";
            _generalTabPage.Location = new Point(1, 21);
            _generalTabPage.Name = "_generalTabPage";
            _generalTabPage.Size = new Size(458, 338);
            _generalTabPage.TabIndex = 0;
            _generalTabPage.Text = "General";
            // 
            // _generalControl
            // 
            _generalControl.Dock = DockStyle.Fill;
            _generalControl.Location = new Point(0, 0);
            _generalControl.Name = "_generalControl";
            _bindingManager.SetProperty(_generalControl, "this");
            _generalControl.Size = new Size(458, 338);
            _generalControl.TabIndex = 0;
            _generalControl.Validator = null;
            // 
            // _abilitiesTabPage
            // 
            _abilitiesTabPage.Controls.Add(_abilitiesAddControl);
            _abilitiesTabPage.Key = "_abilitiesTabPage";
            _abilitiesTabPage.Location = new Point(1, 21);
            _abilitiesTabPage.Name = "_abilitiesTabPage";
            _abilitiesTabPage.Size = new Size(458, 338);
            _abilitiesTabPage.TabIndex = 1;
            _abilitiesTabPage.Text = "Abilities";
            // 
            // _abilitiesAddControl
            // 
            _abilitiesAddControl.AddObjectDelegate = null;
            _abilitiesAddControl.DataSource = null;
            _abilitiesAddControl.Dock = DockStyle.Fill;
            _abilitiesAddControl.Location = new Point(0, 0);
            _abilitiesAddControl.Name = "_abilitiesAddControl";
            _abilitiesAddControl.ObjectTypeName = "EnchantmentAbility";
            _bindingManager.SetProperty(_abilitiesAddControl, "this");
            _abilitiesAddControl.PropertyName = "Abilities";
            _abilitiesAddControl.PropertyNameOfOwner = "Enchantment";
            _abilitiesAddControl.RemoveObjectDelegate = null;
            _abilitiesAddControl.RollbackObjectDelegate = null;
            _abilitiesAddControl.Size = new Size(458, 338);
            _abilitiesAddControl.TabIndex = 0;
            // 
            // EnchantmentControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            Controls.Add(_uiTab);
            Name = "EnchantmentControl";
            Size = new Size(460, 360);
            ((System.ComponentModel.ISupportInitialize) (_uiTab)).EndInit();
            _uiTab.ResumeLayout(false);
            _generalTabPage.ResumeLayout(false);
            _abilitiesTabPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public EnchantmentControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
    }
}
