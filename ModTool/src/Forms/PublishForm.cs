/*
 * Shows a small progress dialog that runs the publicator's Publish on a background worker and
 * closes itself when that work completes. Callers must set Publicator and DestinationLocation
 * before the form loads, because OnLoad reads both; an exception from publishing is logged and
 * kept in Result instead of being thrown.
 */
using System.Windows.Forms;
using Storage.Publish;

namespace ModTool.Forms
{
	public class PublishForm : Form
	{
		private delegate void ChangeProgressBar();
		private System.Exception _result;
		private string _destinationLocation;
		private BasePublicator _publicator;
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIProgressBar _progressBar;
		private System.ComponentModel.BackgroundWorker _backgroundWorker;

		public PublishForm()
		{
			InitializeComponent();
		}

		public string DestinationLocation
		{
			get { return _destinationLocation; }
			set { _destinationLocation = value; }
		}

		public BasePublicator Publicator
		{
			get { return _publicator; }
			set { _publicator = value; }
		}

		public System.Exception Result
		{
			get { return _result; }
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			if (!DesignMode)
			{
				// Maximum equals the step count, so each StepCompleted adds one unit; with 4
				// steps, four events fill the bar.
				_progressBar.Maximum = Publicator.GetStepsCount();

				Publicator.StepCompleted += Publicator_StepCompleted;
				Publicator.End += Publicator_End;

				_backgroundWorker.RunWorkerAsync();
			}
		}

		private void End()
		{
			_progressBar.Value = _progressBar.Maximum;
		}

		private void IncreaseStep()
		{
			_progressBar.Value += 1;
		}

		private void _backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				Publicator.Publish(DestinationLocation);
			}
			catch (System.Exception ex)
			{
				Common.Logger.Logger.Append(ex);
				// A null Result after the form closes means Publish returned without throwing.
				_result = ex;
			}
		}

		private void Publicator_End(object sender, System.EventArgs e)
		{
			Invoke(new ChangeProgressBar(End));
		}

		private void Publicator_StepCompleted(object sender, System.EventArgs e)
		{
			// Publicator events arrive on the worker thread, so the bar is changed through Invoke
			// on the UI thread.
			Invoke(new ChangeProgressBar(IncreaseStep));
		}

		private void _backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			_progressBar = new Janus.Windows.EditControls.UIProgressBar();
			_backgroundWorker = new System.ComponentModel.BackgroundWorker();
			SuspendLayout();
			// 
			// _progressBar
			// 
			_progressBar.Location = new System.Drawing.Point(12, 10);
			_progressBar.Name = "_progressBar";
			_progressBar.ShowPercentage = true;
			_progressBar.Size = new System.Drawing.Size(483, 23);
			_progressBar.TabIndex = 0;
			// 
			// _backgroundWorker
			// 
			_backgroundWorker.DoWork += _backgroundWorker_DoWork;
			_backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
			// 
			// PublishForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(508, 47);
			ControlBox = false;
			Controls.Add(_progressBar);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PublishForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Publishing";
			ResumeLayout(false);
		}
	}
}
