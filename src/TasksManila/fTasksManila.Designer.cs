namespace TasksManila
{
    partial class fTasksManila
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTasksManila));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mLeft = new System.Windows.Forms.MenuItem();
            this.mRight = new System.Windows.Forms.MenuItem();
            this.mNewTask = new System.Windows.Forms.MenuItem();
            this.line1 = new System.Windows.Forms.MenuItem();
            this.mSortBy = new System.Windows.Forms.MenuItem();
            this.msort_status = new System.Windows.Forms.MenuItem();
            this.msort_due = new System.Windows.Forms.MenuItem();
            this.msort_start = new System.Windows.Forms.MenuItem();
            this.msort_importance = new System.Windows.Forms.MenuItem();
            this.line3 = new System.Windows.Forms.MenuItem();
            this.msort_asc = new System.Windows.Forms.MenuItem();
            this.msort_dsc = new System.Windows.Forms.MenuItem();
            this.mfilter_onlyactive = new System.Windows.Forms.MenuItem();
            this.mShowTasks = new System.Windows.Forms.MenuItem();
            this.mfilter_all = new System.Windows.Forms.MenuItem();
            this.line4 = new System.Windows.Forms.MenuItem();
            this.mfilter_today = new System.Windows.Forms.MenuItem();
            this.mfilter_week = new System.Windows.Forms.MenuItem();
            this.mfilter_month = new System.Windows.Forms.MenuItem();
            this.mLanguage = new System.Windows.Forms.MenuItem();
            this.mEnglish = new System.Windows.Forms.MenuItem();
            this.mFrench = new System.Windows.Forms.MenuItem();
            this.mGerman = new System.Windows.Forms.MenuItem();
            this.mSwedish = new System.Windows.Forms.MenuItem();
            this.mNorwegan = new System.Windows.Forms.MenuItem();
            this.mDutch = new System.Windows.Forms.MenuItem();
            this.mGreek = new System.Windows.Forms.MenuItem();
            this.mPolish = new System.Windows.Forms.MenuItem();
            this.mCzech = new System.Windows.Forms.MenuItem();
            this.mSlovak = new System.Windows.Forms.MenuItem();
            this.mHungarian = new System.Windows.Forms.MenuItem();
            this.mChinese = new System.Windows.Forms.MenuItem();
            this.mArabic = new System.Windows.Forms.MenuItem();
            this.mHebrew = new System.Windows.Forms.MenuItem();
            this.mKorean = new System.Windows.Forms.MenuItem();
            this.mRussian = new System.Windows.Forms.MenuItem();
            this.mSaveSettings = new System.Windows.Forms.MenuItem();
            this.line2 = new System.Windows.Forms.MenuItem();
            this.mAbout = new System.Windows.Forms.MenuItem();
            this.mExit = new System.Windows.Forms.MenuItem();
            this.Header = new MichyPrima.ManilaDotNetSDK.ManilaHeader();
            this.tNewTask = new MichyPrima.ManilaDotNetSDK.ManilaNewTextBox();
            this.bNewTask = new MichyPrima.ManilaDotNetSDK.ManilaButton();
            this.mSpanish = new System.Windows.Forms.MenuItem();
            this.mDanish = new System.Windows.Forms.MenuItem();
            this.mItalian = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mLeft);
            this.mainMenu1.MenuItems.Add(this.mRight);
            // 
            // mLeft
            // 
            resources.ApplyResources(this.mLeft, "mLeft");
            this.mLeft.Click += new System.EventHandler(this.mLeft_Click);
            // 
            // mRight
            // 
            resources.ApplyResources(this.mRight, "mRight");
            this.mRight.MenuItems.Add(this.mNewTask);
            this.mRight.MenuItems.Add(this.line1);
            this.mRight.MenuItems.Add(this.mSortBy);
            this.mRight.MenuItems.Add(this.mfilter_onlyactive);
            this.mRight.MenuItems.Add(this.mShowTasks);
            this.mRight.MenuItems.Add(this.mLanguage);
            this.mRight.MenuItems.Add(this.mSaveSettings);
            this.mRight.MenuItems.Add(this.line2);
            this.mRight.MenuItems.Add(this.mAbout);
            this.mRight.MenuItems.Add(this.mExit);
            this.mRight.Click += new System.EventHandler(this.mRight_Click);
            // 
            // mNewTask
            // 
            resources.ApplyResources(this.mNewTask, "mNewTask");
            this.mNewTask.Click += new System.EventHandler(this.bNewTask_Click);
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            // 
            // mSortBy
            // 
            resources.ApplyResources(this.mSortBy, "mSortBy");
            this.mSortBy.MenuItems.Add(this.msort_status);
            this.mSortBy.MenuItems.Add(this.msort_due);
            this.mSortBy.MenuItems.Add(this.msort_start);
            this.mSortBy.MenuItems.Add(this.msort_importance);
            this.mSortBy.MenuItems.Add(this.line3);
            this.mSortBy.MenuItems.Add(this.msort_asc);
            this.mSortBy.MenuItems.Add(this.msort_dsc);
            // 
            // msort_status
            // 
            resources.ApplyResources(this.msort_status, "msort_status");
            this.msort_status.Click += new System.EventHandler(this.msort_status_Click);
            // 
            // msort_due
            // 
            resources.ApplyResources(this.msort_due, "msort_due");
            this.msort_due.Click += new System.EventHandler(this.msort_due_Click);
            // 
            // msort_start
            // 
            resources.ApplyResources(this.msort_start, "msort_start");
            this.msort_start.Click += new System.EventHandler(this.msort_start_Click);
            // 
            // msort_importance
            // 
            resources.ApplyResources(this.msort_importance, "msort_importance");
            this.msort_importance.Click += new System.EventHandler(this.msort_importance_Click);
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            // 
            // msort_asc
            // 
            resources.ApplyResources(this.msort_asc, "msort_asc");
            this.msort_asc.Click += new System.EventHandler(this.msort_asc_Click);
            // 
            // msort_dsc
            // 
            resources.ApplyResources(this.msort_dsc, "msort_dsc");
            this.msort_dsc.Click += new System.EventHandler(this.msort_dsc_Click);
            // 
            // mfilter_onlyactive
            // 
            resources.ApplyResources(this.mfilter_onlyactive, "mfilter_onlyactive");
            this.mfilter_onlyactive.Click += new System.EventHandler(this.mfilter_onlyactive_Click);
            // 
            // mShowTasks
            // 
            resources.ApplyResources(this.mShowTasks, "mShowTasks");
            this.mShowTasks.MenuItems.Add(this.mfilter_all);
            this.mShowTasks.MenuItems.Add(this.line4);
            this.mShowTasks.MenuItems.Add(this.mfilter_today);
            this.mShowTasks.MenuItems.Add(this.mfilter_week);
            this.mShowTasks.MenuItems.Add(this.mfilter_month);
            // 
            // mfilter_all
            // 
            resources.ApplyResources(this.mfilter_all, "mfilter_all");
            this.mfilter_all.Click += new System.EventHandler(this.mfilter_all_Click);
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            // 
            // mfilter_today
            // 
            resources.ApplyResources(this.mfilter_today, "mfilter_today");
            this.mfilter_today.Click += new System.EventHandler(this.mfilter_today_Click);
            // 
            // mfilter_week
            // 
            resources.ApplyResources(this.mfilter_week, "mfilter_week");
            this.mfilter_week.Click += new System.EventHandler(this.mfilter_week_Click);
            // 
            // mfilter_month
            // 
            resources.ApplyResources(this.mfilter_month, "mfilter_month");
            this.mfilter_month.Click += new System.EventHandler(this.mfilter_month_Click);
            // 
            // mLanguage
            // 
            resources.ApplyResources(this.mLanguage, "mLanguage");
            this.mLanguage.MenuItems.Add(this.mEnglish);
            this.mLanguage.MenuItems.Add(this.mFrench);
            this.mLanguage.MenuItems.Add(this.mGerman);
            this.mLanguage.MenuItems.Add(this.mSwedish);
            this.mLanguage.MenuItems.Add(this.mNorwegan);
            this.mLanguage.MenuItems.Add(this.mDutch);
            this.mLanguage.MenuItems.Add(this.mGreek);
            this.mLanguage.MenuItems.Add(this.mPolish);
            this.mLanguage.MenuItems.Add(this.mCzech);
            this.mLanguage.MenuItems.Add(this.mSlovak);
            this.mLanguage.MenuItems.Add(this.mHungarian);
            this.mLanguage.MenuItems.Add(this.mChinese);
            this.mLanguage.MenuItems.Add(this.mArabic);
            this.mLanguage.MenuItems.Add(this.mHebrew);
            this.mLanguage.MenuItems.Add(this.mKorean);
            this.mLanguage.MenuItems.Add(this.mRussian);
            this.mLanguage.MenuItems.Add(this.mSpanish);
            this.mLanguage.MenuItems.Add(this.mDanish);
            this.mLanguage.MenuItems.Add(this.mItalian);
            // 
            // mEnglish
            // 
            resources.ApplyResources(this.mEnglish, "mEnglish");
            this.mEnglish.Click += new System.EventHandler(this.mEnglish_Click);
            // 
            // mFrench
            // 
            resources.ApplyResources(this.mFrench, "mFrench");
            this.mFrench.Click += new System.EventHandler(this.mFrench_Click);
            // 
            // mGerman
            // 
            resources.ApplyResources(this.mGerman, "mGerman");
            this.mGerman.Click += new System.EventHandler(this.mGerman_Click);
            // 
            // mSwedish
            // 
            resources.ApplyResources(this.mSwedish, "mSwedish");
            this.mSwedish.Click += new System.EventHandler(this.mSwedish_Click);
            // 
            // mNorwegan
            // 
            resources.ApplyResources(this.mNorwegan, "mNorwegan");
            this.mNorwegan.Click += new System.EventHandler(this.mNorwegan_Click);
            // 
            // mDutch
            // 
            resources.ApplyResources(this.mDutch, "mDutch");
            this.mDutch.Click += new System.EventHandler(this.mDutch_Click);
            // 
            // mGreek
            // 
            resources.ApplyResources(this.mGreek, "mGreek");
            this.mGreek.Click += new System.EventHandler(this.mGreek_Click);
            // 
            // mPolish
            // 
            resources.ApplyResources(this.mPolish, "mPolish");
            this.mPolish.Click += new System.EventHandler(this.mPolish_Click);
            // 
            // mCzech
            // 
            resources.ApplyResources(this.mCzech, "mCzech");
            this.mCzech.Click += new System.EventHandler(this.mCzech_Click);
            // 
            // mSlovak
            // 
            resources.ApplyResources(this.mSlovak, "mSlovak");
            this.mSlovak.Click += new System.EventHandler(this.mSlovak_Click);
            // 
            // mHungarian
            // 
            resources.ApplyResources(this.mHungarian, "mHungarian");
            this.mHungarian.Click += new System.EventHandler(this.mHungarian_Click);
            // 
            // mChinese
            // 
            resources.ApplyResources(this.mChinese, "mChinese");
            this.mChinese.Click += new System.EventHandler(this.mChinese_Click);
            // 
            // mArabic
            // 
            resources.ApplyResources(this.mArabic, "mArabic");
            this.mArabic.Click += new System.EventHandler(this.mArabic_Click);
            // 
            // mHebrew
            // 
            resources.ApplyResources(this.mHebrew, "mHebrew");
            this.mHebrew.Click += new System.EventHandler(this.mHebrew_Click);
            // 
            // mKorean
            // 
            resources.ApplyResources(this.mKorean, "mKorean");
            this.mKorean.Click += new System.EventHandler(this.mKorean_Click);
            // 
            // mRussian
            // 
            resources.ApplyResources(this.mRussian, "mRussian");
            this.mRussian.Click += new System.EventHandler(this.mRussian_Click);
            // 
            // mSaveSettings
            // 
            resources.ApplyResources(this.mSaveSettings, "mSaveSettings");
            this.mSaveSettings.Click += new System.EventHandler(this.mSaveSettings_Click);
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            // 
            // mAbout
            // 
            resources.ApplyResources(this.mAbout, "mAbout");
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // mExit
            // 
            resources.ApplyResources(this.mExit, "mExit");
            this.mExit.Click += new System.EventHandler(this.mExit_Click);
            // 
            // Header
            // 
            resources.ApplyResources(this.Header, "Header");
            this.Header.Name = "Header";
            // 
            // tNewTask
            // 
            resources.ApplyResources(this.tNewTask, "tNewTask");
            this.tNewTask.Name = "tNewTask";
            this.tNewTask.KeyPress += new MichyPrima.ManilaDotNetSDK.ManilaNewTextBox.KeyPressEventHandler(this.tNewTask_KeyPress);
            // 
            // bNewTask
            // 
            resources.ApplyResources(this.bNewTask, "bNewTask");
            this.bNewTask.Name = "bNewTask";
            this.bNewTask.Click += new System.EventHandler(this.bNewTask_Click);
            // 
            // mSpanish
            // 
            resources.ApplyResources(this.mSpanish, "mSpanish");
            this.mSpanish.Click += new System.EventHandler(this.mSpanish_Click);
            // 
            // mDanish
            // 
            resources.ApplyResources(this.mDanish, "mDanish");
            this.mDanish.Click += new System.EventHandler(this.mDanish_Click);
            // 
            // mItalian
            // 
            resources.ApplyResources(this.mItalian, "mItalian");
            this.mItalian.Click += new System.EventHandler(this.mItalian_Click);
            // 
            // fTasksManila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.bNewTask);
            this.Controls.Add(this.tNewTask);
            this.Controls.Add(this.Header);
            this.Menu = this.mainMenu1;
            this.Name = "fTasksManila";
            this.Load += new System.EventHandler(this.fTasksManila_Load);
            this.Resize += new System.EventHandler(this.fTasksManila_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private MichyPrima.ManilaDotNetSDK.ManilaHeader Header;
        private System.Windows.Forms.MenuItem mLeft;
        private System.Windows.Forms.MenuItem mRight;
        private System.Windows.Forms.MenuItem mSortBy;
        private System.Windows.Forms.MenuItem mfilter_onlyactive;
        private System.Windows.Forms.MenuItem mSaveSettings;
        private System.Windows.Forms.MenuItem mAbout;
        private System.Windows.Forms.MenuItem mExit;
        private System.Windows.Forms.MenuItem line2;
        private MichyPrima.ManilaDotNetSDK.ManilaNewTextBox tNewTask;
        private MichyPrima.ManilaDotNetSDK.ManilaButton bNewTask;
        private System.Windows.Forms.MenuItem msort_status;
        private System.Windows.Forms.MenuItem msort_due;
        private System.Windows.Forms.MenuItem msort_start;
        private System.Windows.Forms.MenuItem msort_importance;
        private System.Windows.Forms.MenuItem mShowTasks;
        private System.Windows.Forms.MenuItem mfilter_all;
        private System.Windows.Forms.MenuItem line4;
        private System.Windows.Forms.MenuItem mfilter_today;
        private System.Windows.Forms.MenuItem mfilter_week;
        private System.Windows.Forms.MenuItem mfilter_month;
        private System.Windows.Forms.MenuItem line3;
        private System.Windows.Forms.MenuItem msort_asc;
        private System.Windows.Forms.MenuItem msort_dsc;
        private System.Windows.Forms.MenuItem mLanguage;
        private System.Windows.Forms.MenuItem mEnglish;
        private System.Windows.Forms.MenuItem mFrench;
        private System.Windows.Forms.MenuItem mGerman;
        private System.Windows.Forms.MenuItem mSwedish;
        private System.Windows.Forms.MenuItem mCzech;
        private System.Windows.Forms.MenuItem mChinese;
        private System.Windows.Forms.MenuItem mNorwegan;
        private System.Windows.Forms.MenuItem mGreek;
        private System.Windows.Forms.MenuItem mArabic;
        private System.Windows.Forms.MenuItem mDutch;
        private System.Windows.Forms.MenuItem mPolish;
        private System.Windows.Forms.MenuItem mSlovak;
        private System.Windows.Forms.MenuItem mHungarian;
        private System.Windows.Forms.MenuItem mHebrew;
        private System.Windows.Forms.MenuItem mKorean;
        private System.Windows.Forms.MenuItem mRussian;
        private System.Windows.Forms.MenuItem mNewTask;
        private System.Windows.Forms.MenuItem line1;
        private System.Windows.Forms.MenuItem mSpanish;
        private System.Windows.Forms.MenuItem mDanish;
        private System.Windows.Forms.MenuItem mItalian;
    }
}
