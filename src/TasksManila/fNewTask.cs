/*
 * Lets the user create a new task or edit an existing one, using a subject box, start and due date
 * pickers, and an optional reminder date and time. The constructor chooses the mode: the one
 * taking a Task and an id fills the controls from that task and clears createNewTask. NewTask_Load
 * fetches the shared TasksTranslation and TasksCore instances, sets the localized texts and lays
 * out the controls. mSave_Click later builds a fresh Task from the controls and hands it to
 * TasksCore as either an add or an edit. A disabled start or due picker stands for "no date", and
 * the >> buttons enable it and post it a simulated tap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using System.Runtime.InteropServices;
using MichyPrima.ManilaDotNetSDK;

namespace TasksManila
{
	public class fNewTask : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set only after InitializeComponent has returned; NewTask_Resize does nothing while it is
        /// false.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Receives a brand-new Task on every save, even in edit mode.
        /// </summary>
        private Task novy = null;
        /// <summary>
        /// Passed to TasksCore.EditTask to identify the edited task; stays 0 when creating.
        /// </summary>
        private int id = 0;

        /// <summary>
        /// Both are fetched in NewTask_Load, so mSave_Click relies on Load having run first.
        /// </summary>
        private TasksCore core = null;
        private TasksTranslation tt = null;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private MichyPrima.ManilaDotNetSDK.ManilaHeader Header;
		private System.Windows.Forms.MenuItem mConfirm;
		private System.Windows.Forms.MenuItem mCancel;
		private MichyPrima.ManilaDotNetSDK.ManilaNewTextBox tSubject;
		private MichyPrima.ManilaDotNetSDK.ManilaOnOffSwitch ofReminder;
		private System.Windows.Forms.Label lSubject;
		private System.Windows.Forms.Label lStartDate;
		private System.Windows.Forms.Label lDueTo;
		private System.Windows.Forms.Label lReminder;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpDue;
		private MichyPrima.ManilaDotNetSDK.ManilaButton bSetStart;
		private MichyPrima.ManilaDotNetSDK.ManilaButton bSetDue;
		private System.Windows.Forms.DateTimePicker dtpReminderTime;
		private MichyPrima.ManilaDotNetSDK.ManilaButton bSetReminderDate;
		private System.Windows.Forms.DateTimePicker dtpReminderDate;
		private MichyPrima.ManilaDotNetSDK.ManilaButton bSetReminderTime;
		private System.Windows.Forms.PictureBox pBell;

		public fNewTask()
		{
			InitializeComponent();
            initialized = true;
		}
        public fNewTask(string task_name)
        {
            InitializeComponent();
            initialized = true;
            this.tSubject.Text = task_name;
        }
        public fNewTask(Microsoft.WindowsMobile.PocketOutlook.Task task, int id)
        {
            this.id = id;
            InitializeComponent();
            // The pickers start disabled and are enabled only for dates whose year is below 4000.
            // A picker left disabled is saved back as DateTime.MinValue.
            this.dtpStart.Enabled = false;
            this.dtpDue.Enabled = false;
            // Makes Load show the edit title and makes mSave_Click call EditTask instead of
            // AddTask.
            createNewTask = false;
            initialized = true;
            this.tSubject.Text = task.Subject;
            if (task.DueDate.Date.Year < 4000)
            {
                this.dtpDue.Enabled = true;
                this.dtpDue.Value = task.DueDate.Date;
            }
            if(task.StartDate.Date.Year < 4000)
            {
                this.dtpStart.Enabled = true;
                this.dtpStart.Value = task.StartDate.Date;
            }
            if(task.ReminderSet)
            {
                this.ofReminder.CurrentStatus = ManilaOnOffSwitch.Status.On;
                // The reminder's date and clock time go into separate pickers; mSave_Click joins
                // them again.
                this.dtpReminderDate.Value = task.ReminderTime.Date;
                this.dtpReminderTime.Value = task.ReminderTime;
            }
            else
            {
                this.ofReminder.CurrentStatus = ManilaOnOffSwitch.Status.Off;
            }
         }
		private void NewTask_Load(object sender, System.EventArgs e)
		{
            tt = TasksTranslation.GetInstance();
            core = TasksCore.GetInstance();
            // String4 titles create mode and String22 titles edit mode; both the caption and the
            // header take it.
            if (createNewTask)
            {
                this.Text = tt.rm.GetString("String4", tt.ci);
                Header.Text = tt.rm.GetString("String4", tt.ci);
            }
            else
            {
                this.Text = tt.rm.GetString("String22", tt.ci);
                Header.Text = tt.rm.GetString("String22", tt.ci);
            }
            lDueTo.Text = tt.rm.GetString("String25",tt.ci);
            lStartDate.Text = tt.rm.GetString("String24", tt.ci);
            lReminder.Text = tt.rm.GetString("String28", tt.ci);
            lSubject.Text = tt.rm.GetString("String23", tt.ci);
            mCancel.Text = tt.rm.GetString("String3", tt.ci);
            mConfirm.Text = tt.rm.GetString("String2", tt.ci);
            // Applies the layout once on load, independent of any Resize event.
            NewTask_Resize(this, System.EventArgs.Empty);
		}

		private void NewTask_Resize(object sender, System.EventArgs e)
		{
            if (initialized)
            {
                // Wider than tall is treated as landscape, where the reminder pickers share the
                // switch's row; in portrait they drop below it. Spacing uses integer fractions of
                // the form size, so a height of 268 gives 268/53 = 5 pixels between rows in
                // portrait.
                if (this.Width > this.Height)
                {
                    this.tSubject.Top = this.Header.Top + this.Header.Height + 10;
                    this.lSubject.Top = this.tSubject.Top;
                    this.dtpStart.Top = this.tSubject.Top + this.tSubject.Height + (this.Height / 48);
                    this.lStartDate.Top = this.dtpStart.Top + this.Height / 160;
                    this.bSetStart.Top = this.dtpStart.Top;
                    this.dtpDue.Top = this.dtpStart.Top + this.dtpStart.Height + (this.Height / 48);
                    this.lDueTo.Top = this.dtpDue.Top + this.Height / 160;
                    this.bSetDue.Top = this.dtpDue.Top;

                    // Each field gets the width left after its label, its >> button and a margin
                    // of a tenth of the form width. The button is then placed just right of its
                    // picker.
                    this.tSubject.Width = this.Width - this.lSubject.Width - (this.Width / 10);
                    this.dtpStart.Width = this.Width - this.lStartDate.Width - this.bSetStart.Width - (this.Width / 10);
                    bSetStart.Left = this.dtpStart.Left + this.dtpStart.Width + (this.Width / 96);
                    this.dtpDue.Width = this.Width - this.lStartDate.Width - this.bSetStart.Width - (this.Width / 10);
                    bSetDue.Left = this.dtpDue.Left + this.dtpDue.Width + (this.Width / 96);

                    this.lReminder.Top = this.lDueTo.Top + this.lDueTo.Height + (this.Height / 24);
                    this.ofReminder.Top = this.lReminder.Top;
                    this.ofReminder.Left = this.Width - this.ofReminder.Width - (this.Width / 15);
                    this.pBell.Top = this.lReminder.Top;
                    this.dtpReminderDate.Top = this.pBell.Top;
                    bSetReminderDate.Top = this.pBell.Top;
                    this.dtpReminderTime.Top = this.pBell.Top + this.dtpReminderDate.Height + (this.Height / 48);
                    bSetReminderTime.Top = this.dtpReminderTime.Top;
                    this.dtpReminderDate.Left = (this.lReminder.Left + lReminder.Width + pBell.Width + (this.Width / 13));
                    // Places the date picker so that its >> button ends a bell's width to the left
                    // of the switch. The bell then sits directly left of the picker.
                    this.dtpReminderDate.Left = this.ofReminder.Left - this.bSetReminderDate.Width - (this.Width/160) - this.dtpReminderDate.Width- this.pBell.Width;
                    bSetReminderDate.Left = dtpReminderDate.Left + dtpReminderDate.Width + (this.Width / 160);
                    this.pBell.Left = this.dtpReminderDate.Left - this.pBell.Width;
                    this.dtpReminderTime.Left = this.dtpReminderDate.Left;
                    bSetReminderTime.Left = this.bSetReminderDate.Left;
                }
                else
                {
                    this.tSubject.Top = this.Header.Top + this.Header.Height + 10;
                    this.lSubject.Top = this.tSubject.Top;
                    this.dtpStart.Top = this.tSubject.Top + this.tSubject.Height + (this.Height / 53);
                    this.lStartDate.Top = this.dtpStart.Top + this.Height / 160;
                    this.bSetStart.Top = this.dtpStart.Top;
                    this.dtpDue.Top = this.dtpStart.Top + this.dtpStart.Height + (this.Height / 53);
                    this.lDueTo.Top = this.dtpDue.Top + 5;
                    this.bSetDue.Top = this.dtpDue.Top;

                    this.tSubject.Width = this.Width - this.lSubject.Width - (this.Width / 10);
                    this.dtpStart.Width = this.Width - this.lStartDate.Width - this.bSetStart.Width - (this.Width / 10);
                    bSetStart.Left = this.dtpStart.Left + this.dtpStart.Width + (this.Width / 48);
                    this.dtpDue.Width = this.Width - this.lStartDate.Width - this.bSetStart.Width - (this.Width / 10);
                    bSetDue.Left = this.dtpDue.Left + this.dtpDue.Width + (this.Width / 48);

                    this.lReminder.Top = this.lDueTo.Top + this.lDueTo.Height + (this.Height / 40);
                    this.ofReminder.Top = this.lReminder.Top;
                    this.ofReminder.Left = this.Width - this.ofReminder.Width - (this.Height / 29);
                    this.pBell.Top = this.lReminder.Top + this.lReminder.Height + (this.Height / 25);
                    this.dtpReminderDate.Top = this.pBell.Top;
                    bSetReminderDate.Top = this.pBell.Top;
                    this.dtpReminderTime.Top = this.pBell.Top + this.dtpReminderDate.Height + (this.Height / 80);
                    bSetReminderTime.Top = this.dtpReminderTime.Top;
                    // Portrait aligns the reminder >> buttons with the start date button and hangs
                    // the pickers and the bell off their left edge.
                    bSetReminderTime.Left = this.bSetStart.Left;
                    bSetReminderDate.Left = bSetReminderTime.Left;
                    this.dtpReminderDate.Left = (this.bSetReminderTime.Left - this.dtpReminderDate.Width - (this.Width/96));
                    this.pBell.Left = this.dtpReminderDate.Left - this.pBell.Width;
                    this.dtpReminderTime.Left = this.dtpReminderDate.Left;
                    
                }
            }
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Enabling the picker is what makes mSave_Click keep the start date. The tap point is 10
		/// pixels in from the right edge and halfway down, packed with x in the low 16 bits and y
		/// in the high 16 bits of lParam. For an 80x27 picker, x is 70, y is 13, and 70 + 13*65536
		/// = 852038.
		/// </summary>
		private void bSetStart_Click(object sender, System.EventArgs e)
		{
            this.dtpStart.Enabled = true;
			this.dtpStart.Focus();
			int x= this.dtpStart.Width - 10;
			int y = this.dtpStart.Height / 2;
			uint a = (uint) x +(uint) y*65536;
			PostMessage(this.dtpStart.Handle, 0x201, 1, a);
		}
		/// <summary>
		/// Win32 PostMessage from coredll; it queues the message to the window and returns without
		/// waiting for it to be handled.
		/// </summary>
		[DllImport("coredll.dll")]
		public extern static IntPtr PostMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);
        /// <summary>
        /// True unless the edit constructor clears it; field initializers run before any
        /// constructor body, so that clearing sticks.
        /// </summary>
        private bool createNewTask = true;

		private void mCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Builds a new Task from the controls, stores it through TasksCore as an add or as an edit
		/// of id, then closes the form.
		/// </summary>
		private void mSave_Click(object sender, System.EventArgs e)
		{
			novy = new Task();

			novy.Subject = this.tSubject.Text;
			
			// A disabled picker means the date was never set, so DateTime.MinValue is stored
			// instead.
			if(this.dtpDue.Enabled)
			{
				novy.DueDate= this.dtpDue.Value.Date;
			}
			else
			{
				novy.DueDate = System.DateTime.MinValue;
			}
			if(this.dtpStart.Enabled)
			{
				novy.StartDate= this.dtpStart.Value.Date;
			}
			else
			{
				novy.StartDate = System.DateTime.MinValue;
			}
			if(this.ofReminder.CurrentStatus == ManilaOnOffSwitch.Status.On)
			{
				novy.ReminderSet = true;
				// Joins the date of one picker with the clock time of the other. Hour 14, minute
				// 30, second 0 gives that date at 14:30:00, and milliseconds are dropped.
				novy.ReminderTime = this.dtpReminderDate.Value.Date.AddHours(this.dtpReminderTime.Value.Hour).AddMinutes(this.dtpReminderTime.Value.Minute).AddSeconds(this.dtpReminderTime.Value.Second);

			}
			else
			{
				novy.ReminderSet = false;
			}
            if (createNewTask)
            {
                core.AddTask(novy);
            }
            else
            {
                core.EditTask(id,novy);
            }
			this.Close();
		}

		/// <summary>
		/// Same click simulation as bSetStart_Click, for the due date picker.
		/// </summary>
		private void bSetDue_Click(object sender, System.EventArgs e)
		{
            // Enabling here is what makes mSave_Click keep the due date rather than
            // DateTime.MinValue.
            this.dtpDue.Enabled = true;
			this.dtpDue.Focus();
			int x= this.dtpDue.Width - 10;
			int y = this.dtpDue.Height / 2;
			uint a = (uint) x +(uint) y*65536;
			PostMessage(this.dtpDue.Handle, 0x201, 1, a);
		}

		/// <summary>
		/// Shows the five reminder controls only while the switch's status name reads "On",
		/// compared as text. The designer starts them all hidden.
		/// </summary>
		private void ofReminder_StatusChanged(object Sender, ManilaOnOffSwitch.Status Status)
		{
			this.dtpReminderTime.Visible = (0 == ((ManilaOnOffSwitch) Sender).CurrentStatus.ToString().CompareTo("On"));
			this.pBell.Visible = (0 == ((ManilaOnOffSwitch) Sender).CurrentStatus.ToString().CompareTo("On"));
			this.bSetReminderDate.Visible = (0 == ((ManilaOnOffSwitch) Sender).CurrentStatus.ToString().CompareTo("On"));
			this.dtpReminderDate.Visible = (0 == ((ManilaOnOffSwitch) Sender).CurrentStatus.ToString().CompareTo("On"));
			this.bSetReminderTime.Visible = (0 == ((ManilaOnOffSwitch) Sender).CurrentStatus.ToString().CompareTo("On"));
		}

		/// <summary>
		/// Sends the same simulated tap to the reminder date picker. There is no enable step, since
		/// this form never disables the reminder pickers.
		/// </summary>
		private void bSetReminder_Click(object sender, System.EventArgs e)
		{
			int x= this.dtpReminderDate.Width - 10;
			int y = this.dtpReminderDate.Height / 2;
			uint a = (uint) x +(uint) y*65536;
			PostMessage(this.dtpReminderDate.Handle, 0x201, 1, a);
		}

		/// <summary>
		/// Same tap for the time picker; at its designer size of 109x27 the point is x 99, y 13.
		/// </summary>
		private void bSetReminderTime_Click(object sender, System.EventArgs e)
		{
			int x= this.dtpReminderTime.Width - 10;
			int y = this.dtpReminderTime.Height / 2;
			uint a = (uint) x +(uint) y*65536;
			PostMessage(this.dtpReminderTime.Handle, 0x201, 1, a);
		}

		private void fNewTask_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
			}
		}

		private void lSubject_ParentChanged(object sender, System.EventArgs e)
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNewTask));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mConfirm = new System.Windows.Forms.MenuItem();
			this.mCancel = new System.Windows.Forms.MenuItem();
			this.Header = new MichyPrima.ManilaDotNetSDK.ManilaHeader();
			this.tSubject = new MichyPrima.ManilaDotNetSDK.ManilaNewTextBox();
			this.ofReminder = new MichyPrima.ManilaDotNetSDK.ManilaOnOffSwitch();
			this.lSubject = new System.Windows.Forms.Label();
			this.lStartDate = new System.Windows.Forms.Label();
			this.lDueTo = new System.Windows.Forms.Label();
			this.lReminder = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.dtpDue = new System.Windows.Forms.DateTimePicker();
			this.bSetStart = new MichyPrima.ManilaDotNetSDK.ManilaButton();
			this.bSetDue = new MichyPrima.ManilaDotNetSDK.ManilaButton();
			this.dtpReminderTime = new System.Windows.Forms.DateTimePicker();
			this.bSetReminderDate = new MichyPrima.ManilaDotNetSDK.ManilaButton();
			this.dtpReminderDate = new System.Windows.Forms.DateTimePicker();
			this.bSetReminderTime = new MichyPrima.ManilaDotNetSDK.ManilaButton();
			this.pBell = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mConfirm);
			this.mainMenu1.MenuItems.Add(this.mCancel);
			// 
			// mConfirm
			// 
			this.mConfirm.Text = "Confirm";
			this.mConfirm.Click += new System.EventHandler(this.mSave_Click);
			// 
			// mCancel
			// 
			this.mCancel.Text = "Cancel";
			this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
			// 
			// Header
			// 
			this.Header.Location = new System.Drawing.Point(46, 1);
			this.Header.Name = "Header";
			this.Header.Size = new System.Drawing.Size(22, 21);
			// 
			// tSubject
			// 
			this.tSubject.Location = new System.Drawing.Point(89, 32);
			this.tSubject.Name = "tSubject";
			this.tSubject.Size = new System.Drawing.Size(138, 32);
			this.tSubject.TabIndex = 1;
			// 
			// ofReminder
			// 
			this.ofReminder.Location = new System.Drawing.Point(176, 139);
			this.ofReminder.Name = "ofReminder";
			this.ofReminder.Size = new System.Drawing.Size(51, 27);
			this.ofReminder.TabIndex = 6;
			this.ofReminder.Text = "Reminder";
			this.ofReminder.StatusChanged += new MichyPrima.ManilaDotNetSDK.ManilaOnOffSwitch.StatusChangedEventHandler(this.ofReminder_StatusChanged);
			// 
			// lSubject
			// 
            this.lSubject.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lSubject.Location = new System.Drawing.Point(7, 40);
			this.lSubject.Name = "lSubject";
			this.lSubject.Size = new System.Drawing.Size(76, 24);
            this.lSubject.Text = "Subject:";
			this.lSubject.ParentChanged += new System.EventHandler(this.lSubject_ParentChanged);
			// 
			// lStartDate
			// 
            this.lStartDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lStartDate.Location = new System.Drawing.Point(7, 67);
			this.lStartDate.Name = "lStartDate";
			this.lStartDate.Size = new System.Drawing.Size(80, 26);
            this.lStartDate.Text = "Start date:";
			// 
			// lDueTo
			// 
            this.lDueTo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lDueTo.Location = new System.Drawing.Point(7, 96);
			this.lDueTo.Name = "lDueTo";
			this.lDueTo.Size = new System.Drawing.Size(76, 23);
            this.lDueTo.Text = "Due to:";
			// 
			// lReminder
			// 
            this.lReminder.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.lReminder.Location = new System.Drawing.Point(7, 139);
			this.lReminder.Name = "lReminder";
			this.lReminder.Size = new System.Drawing.Size(104, 24);
            this.lReminder.Text = "Reminder";
			// 
			// dtpStart
			// 
			this.dtpStart.CalendarFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.dtpStart.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(89, 66);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(80, 27);
			this.dtpStart.TabIndex = 3;
			this.dtpStart.TabStop = false;
			// 
			// dtpDue
			// 
            this.dtpDue.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.dtpDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDue.Location = new System.Drawing.Point(89, 96);
			this.dtpDue.Name = "dtpDue";
			this.dtpDue.Size = new System.Drawing.Size(80, 27);
			this.dtpDue.TabIndex = 5;
			this.dtpDue.TabStop = false;
			// 
			// bSetStart
			// 
			this.bSetStart.Location = new System.Drawing.Point(175, 66);
			this.bSetStart.Name = "bSetStart";
			this.bSetStart.Size = new System.Drawing.Size(52, 27);
			this.bSetStart.TabIndex = 2;
			this.bSetStart.Text = ">>";
			this.bSetStart.Click += new System.EventHandler(this.bSetStart_Click);
			// 
			// bSetDue
			// 
			this.bSetDue.Location = new System.Drawing.Point(175, 96);
			this.bSetDue.Name = "bSetDue";
			this.bSetDue.Size = new System.Drawing.Size(52, 27);
			this.bSetDue.TabIndex = 4;
			this.bSetDue.Text = ">>";
			this.bSetDue.Click += new System.EventHandler(this.bSetDue_Click);
			// 
			// dtpReminderTime
			// 
			this.dtpReminderTime.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.dtpReminderTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpReminderTime.Location = new System.Drawing.Point(61, 205);
			this.dtpReminderTime.Name = "dtpReminderTime";
			this.dtpReminderTime.Size = new System.Drawing.Size(109, 27);
			this.dtpReminderTime.TabIndex = 9;
			this.dtpReminderTime.TabStop = false;
			this.dtpReminderTime.Visible = false;
			// 
			// bSetReminderDate
			// 
			this.bSetReminderDate.Location = new System.Drawing.Point(176, 172);
			this.bSetReminderDate.Name = "bSetReminderDate";
			this.bSetReminderDate.Size = new System.Drawing.Size(52, 27);
			this.bSetReminderDate.TabIndex = 7;
			this.bSetReminderDate.Text = ">>";
			this.bSetReminderDate.Visible = false;
			this.bSetReminderDate.Click += new System.EventHandler(this.bSetReminder_Click);
			// 
			// dtpReminderDate
			// 
			this.dtpReminderDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.dtpReminderDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpReminderDate.Location = new System.Drawing.Point(61, 172);
			this.dtpReminderDate.Name = "dtpReminderDate";
			this.dtpReminderDate.Size = new System.Drawing.Size(109, 27);
			this.dtpReminderDate.TabIndex = 8;
			this.dtpReminderDate.TabStop = false;
			this.dtpReminderDate.Visible = false;
			// 
			// bSetReminderTime
			// 
			this.bSetReminderTime.Location = new System.Drawing.Point(176, 205);
			this.bSetReminderTime.Name = "bSetReminderTime";
			this.bSetReminderTime.Size = new System.Drawing.Size(52, 27);
			this.bSetReminderTime.TabIndex = 43;
			this.bSetReminderTime.Text = ">>";
			this.bSetReminderTime.Visible = false;
			this.bSetReminderTime.Click += new System.EventHandler(this.bSetReminderTime_Click);
			// 
			// pBell
			// 
			this.pBell.Image = ((System.Drawing.Image)(resources.GetObject("pBell.Image")));
			this.pBell.Location = new System.Drawing.Point(27, 172);
			this.pBell.Name = "pBell";
			this.pBell.Size = new System.Drawing.Size(28, 28);
			this.pBell.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pBell.Visible = false;
			// 
			// fNewTask
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.ControlBox = false;
			this.Controls.Add(this.pBell);
			this.Controls.Add(this.bSetReminderTime);
			this.Controls.Add(this.dtpReminderDate);
			this.Controls.Add(this.bSetReminderDate);
			this.Controls.Add(this.dtpReminderTime);
			this.Controls.Add(this.bSetDue);
			this.Controls.Add(this.bSetStart);
			this.Controls.Add(this.dtpDue);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.lReminder);
			this.Controls.Add(this.lDueTo);
			this.Controls.Add(this.lStartDate);
			this.Controls.Add(this.lSubject);
			this.Controls.Add(this.ofReminder);
			this.Controls.Add(this.tSubject);
			this.Controls.Add(this.Header);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "fNewTask";
			this.Text = "NewTask";
			this.Load += new System.EventHandler(this.NewTask_Load);
			this.Resize += new System.EventHandler(this.NewTask_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fNewTask_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
