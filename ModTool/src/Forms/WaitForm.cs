/*
 * Shows a marquee progress bar while a delegate runs on a background worker, then closes itself.
 * Set Function before the form loads. OnLoad starts the worker outside design mode, DoWork calls
 * the delegate, and RunWorkerCompleted closes the form. An exception from the delegate is logged
 * and kept in Result instead of being thrown. Result stays null when the delegate succeeds or
 * Function is null, so callers read it after the form closes.
 */
namespace ModTool.Forms
{
    using System;
    using System.Windows.Forms;

    using Common.Logger;

    /// <summary>
    /// Summary for WaitForm
    /// </summary>
    public class WaitForm : System.Windows.Forms.Form
    {
        private WaitDelegate _func;
        /// <summary>
        /// Written on the worker thread when the delegate throws. It is read through Result once
        /// the work has completed.
        /// </summary>
        private Exception _result;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar _progressBar;
        private System.ComponentModel.BackgroundWorker _backgroundWorker;

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitForm"/> class.
        /// </summary>
        public WaitForm()
        {
            InitializeComponent();
        }
        
        public WaitDelegate Function
        {
            get { return this._func; }
            set { this._func = value; }
        }

        public Exception Result
        {
            get { return this._result; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also loads the form, so skipping the worker there keeps the delegate
            // from running at design time.
            if(!this.DesignMode)
                this._backgroundWorker.RunWorkerAsync();
        }

        private void _backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if(this.Function != null)
            {
                // Without this catch, the worker would store the exception in the completion
                // event's Error, which the completion handler never reads.
                try
                {
                    this.Function();
                }
                catch(Exception exception)
                {
                    Logger.Append(exception);
                    this._result = exception;
                }
            }
        }

        private void _backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Raised after DoWork ends, whether or not the delegate threw.
            this.Close();
        }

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
            this._progressBar = new System.Windows.Forms.ProgressBar();
            this._backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // _progressBar
            // 
            this._progressBar.Location = new System.Drawing.Point(12, 10);
            this._progressBar.MarqueeAnimationSpeed = 85;
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(483, 18);
            this._progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this._progressBar.TabIndex = 0;
            // 
            // _backgroundWorker
            // 
            this._backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._backgroundWorker_DoWork);
            this._backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._backgroundWorker_RunWorkerCompleted);
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 40);
            this.ControlBox = false;
            this.Controls.Add(this._progressBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Executing operation";
            this.ResumeLayout(false);

        }
    }
}
