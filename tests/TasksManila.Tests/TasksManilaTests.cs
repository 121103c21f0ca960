/*
 * Drives the fTasksManila window, its fNewTask dialog and the TasksCore singleton, and checks
 * rows, menu texts and the stored tasks. Tasks are stored before Open so the window lists them at
 * start. Dialog handlers from OnDialog or Answer are set up before the click that opens a modal
 * form, since that click returns only after the form closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MichyPrima.ManilaDotNetSDK;
using Microsoft.Win32;
using Microsoft.WindowsMobile.PocketOutlook;
using TaskManila_new;
using Xunit;

namespace TasksManila.Tests
{
    public class TasksManilaTests : UiTest
    {
        private void Open()
        {
            form = new fTasksManila();
            form.Show();
        }

        [Fact]
        public void StartListsTheStoredTasks()
        {
            // Plain, with no due date, is expected to get no secondary text and no image. Urgent
            // gets "Due to: " plus its date in the current culture's short format, an image and a
            // ticked box.
            AddTask("Plain");
            AddTask("Urgent", new DateTime(2030, 5, 4), Importance.High, true);
            Open();
            Assert.Equal("Tasks", Get<ManilaHeader>("Header").Text);
            Assert.Equal("Delete", Get<MenuItem>("mLeft").Text);
            Assert.Equal(new[] { "Plain", "Urgent" }, Rows());
            Assert.Equal("", Row(0).SecondaryText);
            Assert.Null(Row(0).Image);
            Assert.Equal("Due to: " + new DateTime(2030, 5, 4).ToShortDateString(), Row(1).SecondaryText);
            Assert.NotNull(Row(1).Image);
            Assert.True(Row(1).Checked);
        }

        [Fact]
        public void WindowAndDialogLayThemselvesOutWhenTheyOpenAndWhenResized()
        {
            Open();
            KListControl klc = Get<KListControl>("klc");
            Assert.Equal(form.ClientSize.Width, klc.Right);
            Assert.Equal(form.ClientSize.Height, klc.Bottom);
            // Changing the client size must lay the list out again and widen it to 400.
            form.ClientSize = new Size(400, 240);
            Assert.Equal(400, klc.Width);

            using (fNewTask dialog = new fNewTask("x"))
            {
                dialog.Show();
                // The subject box takes the dialog width less the label width and a tenth of the
                // dialog width. A 240-wide dialog with an 80-wide label gives 240 - 80 - 24 = 136.
                Assert.Equal(dialog.Width - Get<Label>(dialog, "lSubject").Width - dialog.Width / 10, Get<ManilaNewTextBox>(dialog, "tSubject").Width);
                // At its opening size the bell sits below the reminder label, and at 320 by 240 it
                // must be level with it, so the layout is redone on resize.
                Assert.True(Get<PictureBox>(dialog, "pBell").Top > Get<Label>(dialog, "lReminder").Top);
                dialog.Size = new Size(320, 240);
                Assert.Equal(Get<Label>(dialog, "lReminder").Top, Get<PictureBox>(dialog, "pBell").Top);
            }
        }

        [Fact]
        public void EnterInTheEntryBoxAddsTheTask()
        {
            Open();
            ManilaNewTextBox box = Get<ManilaNewTextBox>("tNewTask");
            // An Enter on an empty box must add nothing, and after Milk the box must be cleared.
            Type(box, "");
            Type(box, "Milk");
            Assert.Equal(new[] { "Milk" }, StoredSubjects());
            Assert.Equal(new[] { "Milk" }, Rows());
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void NewTaskDialogStoresWhatWasSetAndCancelStoresNothing()
        {
            Open();
            OnDialog<fNewTask>(d => Get<MenuItem>(d, "mCancel").PerformClick());
            Get<ManilaButton>("bNewTask").PerformClick();
            Assert.Empty(StoredSubjects());

            // The entry text is set without Enter, so only the dialog opened through mNewTask can
            // store it, starting with that text as its subject.
            Get<ManilaNewTextBox>("tNewTask").Text = "Dentist";
            DateTime due = DateTime.Today.AddDays(3);
            bool reminderShown = false;
            OnDialog<fNewTask>(d =>
            {
                Assert.Equal("Dentist", Get<ManilaNewTextBox>(d, "tSubject").Text);
                Get<ManilaButton>(d, "bSetDue").PerformClick();
                Get<DateTimePicker>(d, "dtpDue").Value = due;
                Get<ManilaOnOffSwitch>(d, "ofReminder").CurrentStatus = ManilaOnOffSwitch.Status.On;
                reminderShown = Get<DateTimePicker>(d, "dtpReminderDate").Visible;
                Get<MenuItem>(d, "mConfirm").PerformClick();
            });
            Click("mNewTask");
            Assert.Equal("", Get<ManilaNewTextBox>("tNewTask").Text);
            Assert.True(reminderShown);
            Assert.Equal(due, Stored("Dentist").DueDate);
            Assert.True(Stored("Dentist").ReminderSet);
            Assert.Equal(new[] { "Dentist" }, Rows());
        }

        [Fact]
        public void EditSavesTheChangesToThatTaskOnly()
        {
            AddTask("Alpha");
            AddTask("Beta");
            Open();
            // Tapping Beta off its check box asks a Yes or No question, then opens fNewTask for
            // that task. Answer matches only plain Form instances and the other handler only
            // fNewTask, so each answers its own dialog.
            Func<string> asked = Answer("Yes");
            bool startWasOff = false;
            OnDialog<fNewTask>(d =>
            {
                Get<ManilaNewTextBox>(d, "tSubject").Text += " 2";
                startWasOff = !Get<DateTimePicker>(d, "dtpStart").Enabled;
                Get<ManilaButton>(d, "bSetStart").PerformClick();
                Get<DateTimePicker>(d, "dtpStart").Value = new DateTime(2030, 1, 1);
                Get<MenuItem>(d, "mConfirm").PerformClick();
            });
            Tap(1, 100);
            Assert.Contains("Beta?", asked());
            Assert.True(startWasOff);
            Assert.Equal(new[] { "Alpha", "Beta 2" }, StoredSubjects());
            Assert.Equal(new DateTime(2030, 1, 1), Stored("Beta 2").StartDate);
            Assert.Equal(new[] { "Alpha", "Beta 2" }, Rows());
        }

        [Fact]
        public void EditKeepsACompletionTickedSinceTheLastReload()
        {
            AddTask("Alpha", importance: Importance.High);
            Open();
            // The tick completes Alpha in the store. The editor, confirmed unchanged, must then
            // keep Complete true and the high importance.
            Tap(0, 10);
            Answer("Yes");
            OnDialog<fNewTask>(d => Get<MenuItem>(d, "mConfirm").PerformClick());
            Tap(0, 100);
            Assert.True(Stored("Alpha").Complete);
            Assert.Equal(Importance.High, Stored("Alpha").Importance);
        }

        [Fact]
        public void TickingARowChangesItsCompletionInTheStore()
        {
            AddTask("Alpha");
            Open();
            Tap(0, 10);
            Assert.True(Stored("Alpha").Complete);
            Tap(0, 10);
            Assert.False(Stored("Alpha").Complete);
        }

        [Fact]
        public void DeleteRemovesExactlyTheMarkedTasks()
        {
            AddTask("A", new DateTime(2030, 1, 3));
            AddTask("B", new DateTime(2030, 1, 1));
            AddTask("C", new DateTime(2030, 1, 2));
            Open();
            // Due ascending gives rows B (January 1), C (January 2), A (January 3).
            Click("msort_due");
            Click("msort_asc");
            // mLeft starts delete mode, which empties the right menu and disables the entry.
            Click("mLeft");
            Assert.Empty(Get<MenuItem>("mRight").MenuItems);
            Assert.False(Get<ManilaNewTextBox>("tNewTask").Enabled);
            // Rows 2 and 0 mark A and B, and two taps on row 1 mark and unmark C. An unmarked
            // row's image must differ from a marked one in its top-left pixel.
            Tap(2, 100);
            Tap(0, 100);
            Tap(1, 100);
            Tap(1, 100);
            Assert.NotEqual(((Bitmap)Row(1).Image).GetPixel(0, 0), ((Bitmap)Row(0).Image).GetPixel(0, 0));
            // No answer is set up, so this confirmation must delete without a modal box.
            // Afterwards the right menu gets its ten items back.
            Click("mLeft");
            Assert.Equal(new[] { "C" }, StoredSubjects());
            Assert.Equal(10, Get<MenuItem>("mRight").MenuItems.Count);
        }

        [Fact]
        public void ATaskAddedAfterADeleteGetsAnIdOfItsOwn()
        {
            AddTask("A");
            AddTask("B", complete: true);
            AddTask("C", complete: true);
            // TasksCore is used without a window. Index 0 must remove A and, after D is added,
            // index 2 must remove D. With ids 2 and 3 left, the stub gives D id 4, which no other
            // task has, so deleting it by id leaves B and C.
            TasksCore core = TasksCore.GetInstance();
            core.DeleteTask(0);
            Task d = new Task();
            d.Subject = "D";
            core.AddTask(d);
            core.DeleteTask(2);
            Assert.Equal(new[] { "B", "C" }, new[] { core.TaskSubject(0), core.TaskSubject(1) }.OrderBy(x => x));
            Assert.Equal(new[] { "B", "C" }, StoredSubjects());
        }

        [Fact]
        public void TheRightKeyOrAKeyInTheEntryLeavesDeleteModeWithoutDeleting()
        {
            AddTask("A");
            Open();
            Click("mLeft");
            Tap(0, 100);
            Click("mRight");
            Assert.True(Get<ManilaNewTextBox>("tNewTask").Enabled);
            Assert.Null(Row(0).Image);
            Click("mLeft");
            Tap(0, 100);
            // Type raises OnKeyPress by reflection, so the key reaches the entry even though
            // delete mode disabled it. That key must end the mode, so the next mLeft starts it
            // again, showing Confirm, instead of deleting A.
            Type(Get<ManilaNewTextBox>("tNewTask"), "");
            Click("mLeft");
            Assert.Equal(new[] { "A" }, StoredSubjects());
            Assert.Equal("Confirm", Get<MenuItem>("mLeft").Text);
        }

        [Fact]
        public void AscendingListsTheLowestFirst()
        {
            AddTask("Late", new DateTime(2030, 2, 1), Importance.Low);
            AddTask("Early", new DateTime(2030, 1, 1), Importance.High);
            Open();
            // Early is due first and has high importance. Due ascending puts Early first and
            // descending puts Late first. Importance while still descending puts the high Early
            // first, and ascending then puts the low Late first, so key and direction stay set
            // separately.
            Click("msort_due");
            Click("msort_asc");
            Assert.Equal(new[] { "Early", "Late" }, Rows());
            Click("msort_dsc");
            Assert.Equal(new[] { "Late", "Early" }, Rows());
            Click("msort_importance");
            Assert.Equal(new[] { "Early", "Late" }, Rows());
            Click("msort_asc");
            Assert.Equal(new[] { "Late", "Early" }, Rows());
        }

        [Fact]
        public void FiltersShowActiveTasksAndTasksDueWithinThePeriod()
        {
            AddTask("Today", DateTime.Today);
            AddTask("Week", DateTime.Today.AddDays(7));
            AddTask("Later", DateTime.Today.AddDays(40));
            AddTask("Done", DateTime.Today, complete: true);
            Open();
            // Today's filter lists both tasks due today, Done included, and onlyactive then drops
            // Done. The week filter adds Week, due in seven days, and all adds Later while Done
            // stays hidden. Rows are sorted because only which tasks show matters here.
            Click("mfilter_today");
            Assert.Equal(new[] { "Done", "Today" }, Rows().OrderBy(x => x));
            Click("mfilter_onlyactive");
            Assert.Equal(new[] { "Today" }, Rows());
            Click("mfilter_week");
            Assert.Equal(new[] { "Today", "Week" }, Rows().OrderBy(x => x));
            Click("mfilter_all");
            Assert.Equal(new[] { "Later", "Today", "Week" }, Rows().OrderBy(x => x));
        }

        [Fact]
        public void EachLanguageSwitchesTheTexts()
        {
            Open();
            foreach (MenuItem item in Get<MenuItem>("mLanguage").MenuItems)
            {
                item.PerformClick();
                Assert.True(item.Checked);
                Assert.Equal(item == Get<MenuItem>("mEnglish"), Get<MenuItem>("mNewTask").Text == "New task");
            }
            Click("mGerman");
            Assert.Equal("Löschen", Get<MenuItem>("mLeft").Text);
            string label = null;
            OnDialog<fNewTask>(d =>
            {
                label = Get<Label>(d, "lSubject").Text;
                Get<MenuItem>(d, "mCancel").PerformClick();
            });
            Get<ManilaButton>("bNewTask").PerformClick();
            Assert.Equal("Betreff:", label);
        }

        [Fact]
        public void SavedSettingsAreRestoredAtTheNextStart()
        {
            // The choices are saved, the window disposed and the singletons cleared before the
            // second window opens. That window must show the same items checked and the German
            // texts.
            Open();
            Click("msort_due");
            Click("msort_dsc");
            Click("mfilter_onlyactive");
            Click("mfilter_week");
            Click("mGerman");
            Click("mSaveSettings");
            form.Dispose();
            ResetSingletons();
            Open();
            foreach (string item in new[] { "msort_due", "msort_dsc", "mfilter_onlyactive", "mfilter_week" })
                Assert.True(Get<MenuItem>(item).Checked, item);
            Assert.False(Get<MenuItem>("msort_status").Checked);
            Assert.Equal("Löschen", Get<MenuItem>("mLeft").Text);
        }

        [Fact]
        public void AfterTheOtherVersionSavedItsSortOnlyTheDefaultsAreChecked()
        {
            // ManilaTasks saves its sort first, and this window must still open on msort_status,
            // not msort_due.
            form = new ManilaTasks();
            form.Show();
            Click("sort_due");
            Click("menuItem7");
            form.Dispose();
            Open();
            Assert.False(Get<MenuItem>("msort_due").Checked);
            Assert.True(Get<MenuItem>("msort_status").Checked);
        }

        [Fact]
        public void AboutShowsTheTextAndVersionAndExitCloses()
        {
            Open();
            // The About text must hold the version. ExitWith then checks that the window closed
            // and takes the quit message that Exit posts.
            Func<string> shown = Answer("OK");
            Click("mAbout");
            Assert.Contains("Version 1.2", shown());
            ExitWith("mExit");
        }
    }
}
