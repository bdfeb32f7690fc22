/*
 * Edits a month-and-day date. The month list is filled from the MonthAM enum, and every month
 * change refills the day list from Calendar.Instance. LoadingData pushes a bound DateAM into both
 * lists, and DataObject turns the two selections back into a DateAM through
 * Calendar.Instance.GetDate.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Storage;
using Base = ContentModel;

namespace ModTool.Controls
{	
	public partial class CalendarControl : ModTool.Controls.EditControl
	{
		public CalendarControl()
		{
			InitializeComponent();
		}		

		[Browsable (true)]
		[DefaultValue ("Calendar")]
		public string Caption
		{
			get 
			{
				return _calendarGroupBox.Text;
			}
			set 
			{
				_calendarGroupBox.Text = value;
			}
		}

		public ContentModel.DateAM DataObject
		{
			get
			{				
				// Both lists need a selection here, because unboxing a null SelectedValue to an
				// enum throws NullReferenceException.
				return Calendar.Instance.GetDate ((Base.MonthAM) _monthComboBox.SelectedValue, (Base.DaysAM) _dayComboBox.SelectedValue);
			}
		}

		protected override void Initialize()
		{
			base.Initialize ();
			_monthComboBox.FillByEnum (typeof (Base.MonthAM));

		}		

		protected override void LoadingData()
		{			
			base.LoadingData ();

			if (base.DataObject != null)
			{                
				// Month has to be set before day. Setting it fires SelectedIndexChanged, which
				// rebuilds the day list and selects the first entry, so the day assigned next is
				// not overwritten.
				_monthComboBox.SelectedValue = ((Base.DateAM) base.DataObject).Month;
				_dayComboBox.SelectedValue = ((Base.DateAM) base.DataObject).Day;
			}
		}

		private void _monthComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{			
			Base.MonthAM month = (Base.MonthAM) _monthComboBox.SelectedValue;
			FillDates (month);
		}

		private void FillDates (Base.MonthAM currentMonth)
		{			
			_dayComboBox.Items.Clear ();
			foreach (Base.DateAM date in Calendar.Instance.GetDays (currentMonth))
			{				
				// Each entry shows DayName and stores Day, the value that LoadingData selects and
				// DataObject reads.
				_dayComboBox.Items.Add (date.DayName, date.Day);
			}
			_dayComboBox.SelectedIndex = 0;
		}

	}
}
