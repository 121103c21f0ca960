/*
 * Main task-list window. It loads saved sort, filter and language choices, has the shared task
 * store filter and sort its tasks, and rebuilds a list of checkbox rows. Each row's position index
 * ties it back to a task in the store. Menu handlers make the sort, direction and period items act
 * as one-choice groups, then rerun Sort or SetFilter and fillList so the list matches the menu.
 * The left soft key toggles a delete mode: rows are marked by tapping and deleted on a second
 * press, while the right menu is emptied and adding is disabled. Choosing a language swaps the
 * culture used for every resource string, and choices are saved to and read from the current
 * user's registry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using MichyPrima.ManilaDotNetSDK;
using Microsoft.Win32;
using System.Collections.Generic;

namespace TasksManila
{
    public partial class fTasksManila : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared task store. Every row index used by this form is a position in the store's
        /// current filtered and sorted list.
        /// </summary>
        TasksCore core;
        /// <summary>
        /// Holds the resource manager and the culture (ci) that every localized string here is read
        /// with; changing ci changes the language of later lookups.
        /// </summary>
        TasksTranslation tt;
        /// <summary>
        /// List control with one checkbox row per task. It is created in the constructor after
        /// InitializeComponent, so it is null before that point.
        /// </summary>
        KListControl klc;
        /// <summary>
        /// True while delete mode is active; mLeft_Click flips it and CancelDeleting clears it.
        /// </summary>
        bool deleting;
        /// <summary>
        /// Set only at the end of the constructor, so the resize handler, which uses klc, does
        /// nothing while klc may still be null.
        /// </summary>
        bool initialized;

        /// <summary>
        /// Row indexes marked for deletion. It is cleared when delete mode starts and only read
        /// when the user confirms.
        /// </summary>
        List<int> DelList;

        /// <summary>
        /// Order matters: the menu items must exist before getMySettings sets their check marks,
        /// and SetFilter and Sort read those marks before fillList builds the first rows.
        /// </summary>
        public fTasksManila()
        {
            core = TasksCore.GetInstance();
            tt = TasksTranslation.GetInstance();
            DelList = new List<int>();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Sets tt.ci as well as the check marks, so the header text set next already uses the
            // saved language.
            getMySettings();

            Header.Text = tt.rm.GetString("String42", tt.ci);

            klc = new KListControl();
 
            // We add it to the form...
            this.Controls.Add(klc);
            // ... and configure the position
            klc.Top = Header.Height + bNewTask.Height + 10;

            SetFilter();
            Sort();
            fillList();

            initialized = true;          
        }

        /// <summary>
        /// Raised when a row's checkbox changes. The row's YIndex is its position in the store, so
        /// the completion flag goes to the matching task.
        /// </summary>
        public void TaskChanged(object Sender, bool Checked)
        {
            ManilaPanelCheckBoxItem item = (ManilaPanelCheckBoxItem)Sender;
            core.SetComplete(item.YIndex, Checked);
        }

        /// <summary>
        /// In delete mode, a tap toggles the row's mark and swaps its frame image. Otherwise it
        /// asks whether to edit the task and, on OK, opens the edit dialog for it.
        /// </summary>
        public void TaskClicked(object Sender)
        {
            ManilaPanelCheckBoxItem item = (ManilaPanelCheckBoxItem)Sender;
            if (deleting)
            {
                // A second tap on the same row unmarks it, so an index is never listed twice.
                if (DelList.Contains(item.YIndex))
                {
                    DelList.Remove(item.YIndex);
                    item.Image = TasksManila.Properties.Resources.frame;
                }
                else
                {
                    DelList.Add(item.YIndex);
                    item.Image = TasksManila.Properties.Resources.frame_deleted;
                }
            }
            else
            {
                if (ManilaMessageBoxHelper.MessageBoxShow(tt.rm.GetString("String22", tt.ci), tt.rm.GetString("String46", tt.ci) + " " + item.MainText + "?", tt.rm.GetString("String47", tt.ci), tt.rm.GetString("String48", tt.ci)) == ManilaMessageBoxHelper.Result.OK)
                {
                    CancelDeleting();
                    // The dialog receives the task and its row index; after it closes, the input
                    // box is emptied and the list is rebuilt from the store.
                    fNewTask fnt = new fNewTask(core.GetTask(item.YIndex), item.YIndex);
                    fnt.ShowDialog();
                    fnt.Dispose();
                    tNewTask.Text = "";
                    fillList();
                }
            }
        }

        /// <summary>
        /// Rebuilds every row from the store: it refreshes the store, clears the control and
        /// creates one row per task with YIndex equal to its position. This keeps rows and store
        /// indexes in step after any sort, filter, add or delete. Handlers are attached to the new
        /// rows on each rebuild.
        /// </summary>
        private void fillList()
        {
            core.Refresh();
            klc.Clear();
            ManilaPanelCheckBoxItem item;
            for (int cc = 0; cc < core.Count; cc++)
            {
                item = new ManilaPanelCheckBoxItem();
                item.YIndex = cc;
                klc.AddItem(item);
                item.Checked=core.TaskComplete(cc);
                // The store gives a due date that was never set as a year of 4000 or later, as
                // fNewTask reads it, and it shows no due text.
                if (core.GetTask(cc).DueDate.Year < 4000)
                    item.SecondaryText = "Due to: " + core.GetTask(cc).DueDate.ToShortDateString();
                else
                    item.SecondaryText = "";
                // Category text is appended after any due text, giving for example "Due to: <date>
                // Category: Work", or just " Category: Work" when no due date is set.
                if (core.GetTask(cc).Categories != "")
                    item.SecondaryText = item.SecondaryText + " Category: " + core.GetTask(cc).Categories;
                item.MainText = core.GetTask(cc).Subject;
                // The image is reset before the importance check, so only high-importance tasks
                // show the exclamation mark.
                item.Image = null;
                if (core.GetTask(cc).Importance == Importance.High)
                    item.Image = TasksManila.Properties.Resources.exclamation;
                item.StatusChanged +=new ManilaPanelCheckBoxItem.StatusChangedEventHandler(TaskChanged);
                item.OnClick += new ManilaPanelCheckBoxItem.OnClickEventHandler(TaskClicked);
            }
            klc.Refresh();                  
        }

        /// <summary>
        /// Takes the sort key from the first checked sort item in this order, and the direction
        /// from msort_asc. If no item is checked, no sort is requested.
        /// </summary>
        private void Sort()
        {
            if (msort_due.Checked)
            {
                core.SortMe(SORTWAY.due, msort_asc.Checked);
            }
            else if (msort_status.Checked)
            {
                core.SortMe(SORTWAY.status, msort_asc.Checked);
            }
            else if (msort_start.Checked)
            {
                core.SortMe(SORTWAY.start, msort_asc.Checked);
            }
            else if (msort_importance.Checked)
            {
                core.SortMe(SORTWAY.importance, msort_asc.Checked);
            }
        }

        /// <summary>
        /// Passes the store the only-active flag, a lower bound of DateTime.MinValue, an end bound
        /// chosen by the period item, and empty text. The first call is the all-tasks setting; it
        /// stays in force when no period item is checked.
        /// </summary>
        private void SetFilter()
        {
            //default is all
            core.SetFilter(mfilter_onlyactive.Checked, DateTime.MinValue, new DateTime(9999, 12, 31), "");
            if (mfilter_all.Checked)
            {
                core.SetFilter(mfilter_onlyactive.Checked, DateTime.MinValue, new DateTime(9999, 12, 31), "");
            }
            else if (mfilter_month.Checked)
            {
                // The end bound is one calendar month after today's midnight.
                core.SetFilter(mfilter_onlyactive.Checked, DateTime.MinValue, DateTime.Today.AddMonths(1), "");
            }
            else if (mfilter_today.Checked)
            {
                // DateTime.Today is today's date at midnight, so this end bound is the very start
                // of today.
                core.SetFilter(mfilter_onlyactive.Checked, DateTime.MinValue, DateTime.Today, "");
            }
            else if (mfilter_week.Checked)
            {
                // The end bound is midnight seven days after today.
                core.SetFilter(mfilter_onlyactive.Checked, DateTime.MinValue, DateTime.Today.AddDays(7), "");
            }
        }

        /// <summary>
        /// The four sort items work as a group of one: the clicked item is checked and the other
        /// three unchecked, then the list is re-sorted and rebuilt.
        /// </summary>
        private void msort_status_Click(object sender, EventArgs e)
        {
            msort_due.Checked = false;
            msort_importance.Checked = false;
            msort_start.Checked = false;
            msort_status.Checked = true;
            Sort();
            fillList();
        }

        private void msort_due_Click(object sender, EventArgs e)
        {
            msort_due.Checked = true;
            msort_importance.Checked = false;
            msort_start.Checked = false;
            msort_status.Checked = false;
            Sort();
            fillList();
        }

        private void msort_start_Click(object sender, EventArgs e)
        {
            msort_due.Checked = false;
            msort_importance.Checked = false;
            msort_start.Checked = true;
            msort_status.Checked = false;
            Sort();
            fillList();
        }

        private void msort_importance_Click(object sender, EventArgs e)
        {
            msort_due.Checked = false;
            msort_importance.Checked = true;
            msort_start.Checked = false;
            msort_status.Checked = false;
            Sort();
            fillList();
        }

        /// <summary>
        /// Ascending and descending exclude each other, though Sort reads only msort_asc.
        /// </summary>
        private void msort_asc_Click(object sender, EventArgs e)
        {
            msort_dsc.Checked = false;
            msort_asc.Checked = true;
            Sort();
            fillList();
        }

        private void msort_dsc_Click(object sender, EventArgs e)
        {
            msort_dsc.Checked = true;
            msort_asc.Checked = false;
            Sort();
            fillList();
        }

        /// <summary>
        /// Only-active is an independent toggle that combines with whichever period item is
        /// checked.
        /// </summary>
        private void mfilter_onlyactive_Click(object sender, EventArgs e)
        {
            mfilter_onlyactive.Checked = !mfilter_onlyactive.Checked;
            SetFilter();
            fillList();
        }

        /// <summary>
        /// The four period items form a one-choice group, handled the same way as the sort items.
        /// </summary>
        private void mfilter_all_Click(object sender, EventArgs e)
        {
            mfilter_month.Checked = false;
            mfilter_today.Checked = false;
            mfilter_week.Checked = false;
            mfilter_all.Checked = true;
            SetFilter();
            fillList();
        }

        private void mfilter_today_Click(object sender, EventArgs e)
        {
            mfilter_month.Checked = false;
            mfilter_today.Checked = true;
            mfilter_week.Checked = false;
            mfilter_all.Checked = false;
            SetFilter();
            fillList();
        }

        private void mfilter_week_Click(object sender, EventArgs e)
        {
            mfilter_month.Checked = false;
            mfilter_today.Checked = false;
            mfilter_week.Checked = true;
            mfilter_all.Checked = false;
            SetFilter();
            fillList();
        }

        private void mfilter_month_Click(object sender, EventArgs e)
        {
            mfilter_month.Checked = true;
            mfilter_today.Checked = false;
            mfilter_week.Checked = false;
            mfilter_all.Checked = false;
            SetFilter();
            fillList();
        }



        private void mAbout_Click(object sender, EventArgs e)
        {
            // The about box joins two localized strings with fixed text.
            ManilaMessageBoxHelper.MessageBoxShow(tt.rm.GetString("String43", tt.ci), "\n" + tt.rm.GetString("String7", tt.ci) + "\n\nVersion 1.2\nhttp://www.tasks-app.example", "OK");
        }

        private void mExit_Click(object sender, EventArgs e)
        {
            // Disposes the form before asking the application to exit.
            this.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Confirms delete mode. Marks are sorted and then reversed, so deletion runs from the
        /// highest index down: marks {2, 5, 3} are deleted in the order 5, 3, 2, and each index
        /// still waiting is lower than every index already removed. With no marks, nothing is
        /// deleted and the frames are replaced by the normal images.
        /// </summary>
        private void DeleteTasks()
        {
            ManilaPanelCheckBoxItem item;
            int cc = 0;
            if (DelList.Count != 0)
            {
                DelList.Sort();
                DelList.Reverse();
                for (cc = 0; cc < DelList.Count; cc++)
                {
                    core.DeleteTask(DelList[cc]);
                }
                // The rows are rebuilt so that their indexes match the store's list after the
                // deletions.
                fillList();
            }
            else
            {
                for (cc = 0; cc < core.Count; cc++)
                {
                    item = (ManilaPanelCheckBoxItem)klc[cc];
                    item.Image = null;
                    if (core.GetTask(cc).Importance == Importance.High)
                        item.Image = TasksManila.Properties.Resources.exclamation;
                }
                klc.Refresh();
            }
            
            // Both branches then restore the normal look: adding is enabled again and the soft-key
            // texts and right menu come back. The deleting flag itself is cleared by mLeft_Click.
            tNewTask.Enabled = true;
            bNewTask.Enabled = true;
            mRight.Text = tt.rm.GetString("String", tt.ci);
            mLeft.Text = tt.rm.GetString("String1", tt.ci);
            RestoreRightMenu();
        }

        /// <summary>
        /// Clears old marks, shows an empty frame on each row, renames both soft keys and empties
        /// the right menu. The input box and button are disabled, so no task can be added while
        /// indexes are being marked.
        /// </summary>
        private void StartDeletingMode()
        {
            ManilaPanelCheckBoxItem item;
            DelList.Clear();
            for (int cc = 0; cc < core.Count; cc++)
            {
                item = (ManilaPanelCheckBoxItem)klc[cc];
                item.Image = TasksManila.Properties.Resources.frame;
            }
            klc.Refresh();
            mLeft.Text = tt.rm.GetString("String2", tt.ci);
            mRight.Text = tt.rm.GetString("String3", tt.ci);
            DeleteRightMenu();

            tNewTask.Enabled = false;
            bNewTask.Enabled = false;
        }

        /// <summary>
        /// The left soft key toggles: the first press enters delete mode, and the second press
        /// deletes the marked tasks.
        /// </summary>
        private void mLeft_Click(object sender, EventArgs e)
        {
            if (deleting)
            {
                DeleteTasks();
                deleting = false;
            }
            else
            {
                StartDeletingMode();
                deleting = true;
            }  		 
        }

        /// <summary>
        /// Removes item 0 once for each item counted at the start, so every item goes. With 10
        /// items, for example, item 0 is removed ten times.
        /// </summary>
        private void DeleteRightMenu()
        {
            for (int cc = mRight.MenuItems.Count - 1; cc >= 0; cc--)
                mRight.MenuItems.Remove(mRight.MenuItems[0]);
        }

        /// <summary>
        /// Adds the items back in the order the designer built them. It is called only after
        /// DeleteRightMenu has emptied the menu.
        /// </summary>
        private void RestoreRightMenu()
        {
            mRight.MenuItems.Add(mNewTask);
            mRight.MenuItems.Add(line1);
            mRight.MenuItems.Add(mSortBy);
            mRight.MenuItems.Add(mfilter_onlyactive);
            mRight.MenuItems.Add(mShowTasks);
            mRight.MenuItems.Add(mLanguage);
            mRight.MenuItems.Add(mSaveSettings);
            mRight.MenuItems.Add(line2);
            mRight.MenuItems.Add(mAbout);
            mRight.MenuItems.Add(mExit);
        }

        /// <summary>
        /// Lays out the controls from the client size: the input box and button go under the header
        /// and the list fills the rest. The list is then refilled.
        /// </summary>
        private void fTasksManila_Resize(object sender, EventArgs e)
        {
            if (initialized)
            {
                // The text box width leaves room for the button plus margins. For example, with a
                // client area 240 wide and a 60 wide button, the box is 140 wide and the button starts
                // at 170.
                tNewTask.Width = this.ClientSize.Width - bNewTask.Width - 40;
                tNewTask.Top = Header.Top + Header.Height + 4;
                bNewTask.Left = tNewTask.Width + 30;
                bNewTask.Top = Header.Top + Header.Height + 2;
 
                // The list starts 5 below the box and takes all remaining height. For example, a
                // box with top 30 and height 20 in a 268-high client gives a list top of 55 and a
                // height of 213.
                klc.Top = tNewTask.Top + tNewTask.Height + 5;
                klc.Width = this.ClientSize.Width;
                klc.Height = this.ClientSize.Height - klc.Top;
                fillList();
            }
        }

        /// <summary>
        /// Any key press leaves delete mode. Enter with non-empty text adds an incomplete task with
        /// that text as its subject; Enter on an empty box does nothing.
        /// </summary>
        private void tNewTask_KeyPress(object Sender, KeyPressEventArgs e)
        {
            CancelDeleting(); 		    
            if (e.KeyChar == '\r')
            {
                if (tNewTask.Text == "")
                    return;
                Task task = new Task();
                task.Complete = false;
                task.Subject = tNewTask.Text;
                core.AddTask(task);
                tNewTask.Text = "";
                fillList();
            }
        }

        /// <summary>
        /// Leaves delete mode without deleting: editing, the soft-key texts, the right menu and the
        /// normal row images are restored. DelList is left as is, and StartDeletingMode clears it
        /// on the next entry.
        /// </summary>
        private void CancelDeleting()
        {
            if (deleting)
            {
                tNewTask.Enabled = true;
                bNewTask.Enabled = true;
                mRight.Text = tt.rm.GetString("String", tt.ci);
                RestoreRightMenu();
                mLeft.Text = tt.rm.GetString("String1", tt.ci);
                deleting = false;


                ManilaPanelCheckBoxItem item;
                for (int cc = 0; cc < core.Count; cc++)
                {
                    item = (ManilaPanelCheckBoxItem)klc[cc];
                    item.Image = null;
                    if (core.GetTask(cc).Importance == Importance.High)
                        item.Image = TasksManila.Properties.Resources.exclamation;
                }
                klc.Refresh();
            }
        }

        /// <summary>
        /// While delete mode is active, clicking the right key cancels it.
        /// </summary>
        private void mRight_Click(object sender, EventArgs e)
        {
            CancelDeleting(); 		 
        }

        private void mSaveSettings_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Writes the current choices under Software\TasksManila in HKEY_CURRENT_USER, creating the
        /// key if it is missing. Codes: "Sort by" is 0 due, 1 status, 2 start, 3 importance, or 1
        /// if none is checked; "Ascending" is 0 for descending, else 1; "Only Active" is 1 or 0;
        /// "Period" is 0 all, 1 today, 2 week, 3 month.
        /// </summary>
        private void SaveSettings()
        {

            RegistryKey HKCU = Registry.CurrentUser;
            RegistryKey key = HKCU.OpenSubKey("Software\\TasksManila", true);
            if (key == null)
                key = HKCU.CreateSubKey("Software\\TasksManila");
            int s = 1;
            if (msort_due.Checked)
            {
                s = 0;
            } else if (msort_status.Checked)
            {
                s = 1;
            } else if (msort_start.Checked)
            {
                s = 2;
            }
            else if (msort_importance.Checked)
            {
                s = 3;
            }
            key.SetValue("Sort by", s);

            s = 1;
            if (msort_dsc.Checked)
            {
                s = 0;
            } else {
                s = 1;
            }
            key.SetValue("Ascending", s);

            s = 0;
            if (mfilter_onlyactive.Checked)
            {
                s = 1;
            }
            else
            {
                s = 0;
            }
            key.SetValue("Only Active", s);

            s = 0;
            if (mfilter_all.Checked)
            {
                s = 0;
            }
            else if (mfilter_today.Checked)
            {
                s = 1;
            }
            else if (mfilter_week.Checked)
            {
                s = 2;
            }
            else if (mfilter_month.Checked)
            {
                s = 3;
            }
            key.SetValue("Period", s);

            // Stores the culture name, for example "fr"; getMySettings rebuilds the culture from
            // this text.
            key.SetValue("Language", tt.ci.ToString());
            key.Close();
       }

        /// <summary>
        /// Reads the values back using the same codes as SaveSettings. If the key does not exist,
        /// it returns early and the designer's check marks stay. A code outside 0 to 3 leaves its
        /// group's items as they were.
        /// </summary>
        private void getMySettings()
        {
            int value;
            RegistryKey HKCU = Registry.CurrentUser;
            RegistryKey key = HKCU.OpenSubKey("Software\\TasksManila", true);
            if (key ==null)
            { 
                return;
             }
            try
            {
                // A missing value comes back as null, and unboxing null to int throws, so any
                // missing value sends control to the catch block.
                value = (int)key.GetValue("Sort by");
                if (value == 0)
                {
                    msort_due.Checked = true;
                }
                else if (value == 1)
                {
                    msort_status.Checked = true;
                }
                else if (value == 2)
                {
                    msort_start.Checked = true;
                }
                else if (value == 3)
                {
                    msort_importance.Checked = true;
                }

                value = (int)key.GetValue("Ascending");
                if (value == 0)
                {
                    msort_dsc.Checked = true;
                }
                else
                {
                    msort_asc.Checked = true;
                }

                value = (int)key.GetValue("Only Active");
                if (value == 0)
                {
                    mfilter_onlyactive.Checked = false;
                }
                else
                {
                    mfilter_onlyactive.Checked = true;
                }

                value = (int)key.GetValue("Period");
                if (value == 0)
                {
                    mfilter_all.Checked = true;
                }
                else if (value == 1)
                {
                    mfilter_today.Checked = true;
                }
                else if (value == 2)
                {
                    mfilter_week.Checked = true;
                }
                else if (value == 3)
                {
                    mfilter_month.Checked = true;
                }

                string lang = (string)key.GetValue("Language");
                // A missing or unsupported culture name makes the CultureInfo constructor throw,
                // which also lands in the catch block.
                tt.ci = new System.Globalization.CultureInfo(lang);
            }
            catch (Exception ce)
            {
                // Values read before the failure are cleared, so only the defaults stay checked.
                msort_due.Checked = msort_start.Checked = msort_importance.Checked = msort_asc.Checked = false;
                mfilter_today.Checked = mfilter_week.Checked = mfilter_month.Checked = false;
                msort_status.Checked = true;
                msort_dsc.Checked = true;
                mfilter_onlyactive.Checked = false;
                mfilter_all.Checked = true;
                tt.ci = System.Globalization.CultureInfo.CurrentCulture;
                // The defaults are written back at once, so the next start reads a complete set of
                // values.
                SaveSettings();
            }
            key.Close();
        }

        /// <summary>
        /// Checks only the language item whose code matches exactly: "de" checks German, but
        /// "de-DE" matches no case and leaves every item unchecked. It then sets tt.ci and reloads
        /// every menu and button text in that language.
        /// </summary>
        private void SetLocalizedTexts(string lang)
        {
            foreach (MenuItem item in mLanguage.MenuItems)
            {
                item.Checked = false;
            }
            switch (lang)
            {
                case "en":
                    mEnglish.Checked = true;
                    break;
                case "fr":
                    mFrench.Checked = true;
                    break;
                case "de":
                    mGerman.Checked = true;
                    break;
                case "cs-CZ":
                    mCzech.Checked = true;
                    break;
                case "no":
                    mNorwegan.Checked = true;
                    break;
                case "zh-Hant":
                    mChinese.Checked = true;
                    break;
                case "el":
                    mGreek.Checked = true;
                    break;
                case "nl":
                    mDutch.Checked = true;
                    break;
                case "pl":
                    mPolish.Checked = true;
                    break;
                case "sk":
                    mSlovak.Checked = true;
                    break;
                case "hu":
                    mHungarian.Checked = true;
                    break;
                case "ar":
                    mArabic.Checked = true;
                    break;
                case "he":
                    mHebrew.Checked = true;
                    break;
                case "ko":
                    mKorean.Checked = true;
                    break;
                case "ru":
                    mRussian.Checked = true;
                    break;
                case "es":
                    mSpanish.Checked = true;
                    break;
                case "it":
                    mItalian.Checked = true;
                    break;
                case "da":
                    mDanish.Checked = true;
                    break;
                case "sv":
                    mSwedish.Checked = true;
                    break;
            }
            // If the culture or a string lookup throws, a fixed English message is shown and the
            // method runs again with "en".
            try
            {
                tt.ci = new System.Globalization.CultureInfo(lang);
                mRight.Text = tt.rm.GetString("String", tt.ci);
                mLeft.Text = tt.rm.GetString("String1", tt.ci);
                mExit.Text = tt.rm.GetString("String5", tt.ci);
                mAbout.Text = tt.rm.GetString("String6", tt.ci);
                mSaveSettings.Text = tt.rm.GetString("String8", tt.ci);
                mShowTasks.Text = tt.rm.GetString("String9", tt.ci);
                mfilter_onlyactive.Text = tt.rm.GetString("String10", tt.ci);
                mSortBy.Text = tt.rm.GetString("String11", tt.ci);
                msort_status.Text = tt.rm.GetString("String12", tt.ci);
                msort_due.Text = tt.rm.GetString("String13", tt.ci);
                msort_start.Text = tt.rm.GetString("String14", tt.ci);
                msort_importance.Text = tt.rm.GetString("String15", tt.ci);
                msort_dsc.Text = tt.rm.GetString("String17", tt.ci);
                msort_asc.Text = tt.rm.GetString("String16", tt.ci);
                mfilter_all.Text = tt.rm.GetString("String18", tt.ci);
                mfilter_today.Text = tt.rm.GetString("String19", tt.ci);
                mfilter_week.Text = tt.rm.GetString("String20", tt.ci);
                mfilter_month.Text = tt.rm.GetString("String21", tt.ci);
                mLanguage.Text = tt.rm.GetString("String44", tt.ci);
                bNewTask.Text = tt.rm.GetString("String41", tt.ci);
                mNewTask.Text = tt.rm.GetString("String4", tt.ci);
            }
            catch (Exception e)
            {
                ManilaMessageBoxHelper.MessageBoxShow("Error", "Couldnt set language to "+lang, "OK");
                mEnglish.Checked = true;
                tt.ci = new System.Globalization.CultureInfo("en");
                SetLocalizedTexts("en");
            }
        }

        /// <summary>
        /// Applies the language in tt.ci, as left by getMySettings, and falls back to "en" if that
        /// throws. It then calls the resize handler directly, since initialized is already true, to
        /// lay out the controls and fill the list.
        /// </summary>
        private void fTasksManila_Load(object sender, EventArgs e)
        {
            try
            {
                SetLocalizedTexts(tt.ci.ToString());
            }
            catch (Exception ex)
            {
                SetLocalizedTexts("en");
            }
            fTasksManila_Resize(this, EventArgs.Empty);
        }

        /// <summary>
        /// The text already typed in the box is passed on to the new-task dialog as its starting
        /// text, and the box is emptied when the dialog closes.
        /// </summary>
        private void bNewTask_Click(object sender, EventArgs e)
        {
            CancelDeleting();

            // Unlike the edit path, the dialog gets only the typed text and no row index.
            fNewTask fnt = new fNewTask(tNewTask.Text);
            fnt.ShowDialog();
            fnt.Dispose();
            tNewTask.Text = "";
            fillList();
        }

        /// <summary>
        /// Each language handler passes a code to SetLocalizedTexts, and the code must match a case
        /// there for its check mark to appear.
        /// </summary>
        private void mEnglish_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("en");
        }

        private void mFrench_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("fr");
        }

        private void mGerman_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("de");
        }

        private void mSwedish_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("sv");
        }

        private void mNorwegan_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("no");
        }
        
        private void mGreek_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("el");
        }
        
        private void mCzech_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("cs-CZ");
        }
        
        private void mChinese_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("zh-Hant");
        }
        
        private void mDutch_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("nl");
        }
        
        private void mPolish_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("pl");
        }
        
        private void mSlovak_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("sk");
        }
        private void mHungarian_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("hu");
        }

        private void mArabic_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("ar");
        }
        
        private void mHebrew_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("he");
        }

        private void mKorean_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("ko");
        }
        
        private void mRussian_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("ru");
        }

        private void mSpanish_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("es");
        }

        private void mDanish_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("da");
        }

        private void mItalian_Click(object sender, EventArgs e)
        {
            SetLocalizedTexts("it");
        }
        

    }
}
