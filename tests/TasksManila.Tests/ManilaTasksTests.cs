/*
 * Drives the ManilaTasks window through its menu items, entry box and list rows, and checks the
 * result in the task store and in the shown rows. Tasks are stored before Open so that the window
 * lists them from the start. Any dialog answer is set up before the click that shows the modal
 * box, because that click returns only once the box closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MichyPrima.ManilaDotNetSDK;
using Microsoft.Win32;
using Microsoft.WindowsMobile.PocketOutlook;
using TaskManila_new;
using Xunit;

namespace TasksManila.Tests
{
    public class ManilaTasksTests : UiTest
    {
        private void Open()
        {
            form = new ManilaTasks();
            form.Show();
        }

        [Fact]
        public void StartListsTheStoreBySavedSortAndReloadsWhenActivated()
        {
            // The saved sort is written before the window opens. Tasks are added as b then a, so
            // the expected a, b shows that the saved value, not store order, decides the rows.
            Registry.CurrentUser.CreateSubKey(@"Software\TasksManila").SetValue("Sort by", 4);
            AddTask("b");
            AddTask("a");
            Open();
            Assert.Equal(new[] { "a", "b" }, Rows());
            KListControl klc = Get<KListControl>("klc");
            Assert.Equal(form.ClientSize.Width, klc.Right);
            Assert.Equal(form.ClientSize.Height, klc.Bottom);
            // menuItem1 starts the marking that the delete test uses. The tap at x 100 is past the
            // 30-pixel check-box edge of ManilaPanelCheckBoxItem, so it marks the row instead of
            // ticking it.
            Click("menuItem1");
            Tap(0, 100);
            AddTask("c");
            // OnActivated is protected, so reflection calls it; this raises activation without the
            // window gaining focus. The window must then list c and leave marking mode.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "a", "b", "c" }, Rows());
            Assert.Equal("Delete", Get<MenuItem>("menuItem1").Text);
            Assert.True(Get<ManilaNewTextBox>("NovyUkol").Enabled);
        }

        [Fact]
        public void EnterOrNewAddsATaskAndAnEmptyEntryAddsNothing()
        {
            Open();
            ManilaNewTextBox box = Get<ManilaNewTextBox>("NovyUkol");
            Type(box, "");
            Get<ManilaButton>("bNovyUkol").PerformClick();
            Assert.Empty(StoredSubjects());
            Type(box, "one");
            box.Text = "two";
            Get<ManilaButton>("bNovyUkol").PerformClick();
            Assert.Equal(new[] { "one", "two" }, StoredSubjects());
            Assert.Equal(2, Rows().Length);
        }

        [Fact]
        public void TickingARowCompletesThatTask()
        {
            // early is due a month before late, and row 0 is expected to be late, so this sort
            // puts the later date first. The tap at x 10 lands on the check box.
            AddTask("early", new DateTime(2030, 1, 1));
            AddTask("late", new DateTime(2030, 2, 1));
            Open();
            Click("sort_due");
            Tap(0, 10);
            Assert.True(Stored("late").Complete);
            Assert.False(Stored("early").Complete);
        }

        [Fact]
        public void ConfirmDeletesTheMarkedTasksAndNoOrNothingMarkedKeepsThem()
        {
            AddTask("c");
            AddTask("a");
            AddTask("b");
            Open();
            Click("sort_subject");
            Click("menuItem1");
            Tap(0, 100);
            Tap(2, 100);
            // The answer is set up first because the confirmation box is modal. The helper's timer
            // answers it from inside that modal loop.
            Answer("No");
            Click("menuItem1");
            Assert.Equal(new[] { "a", "b", "c" }, StoredSubjects());
            Click("menuItem1");
            Tap(0, 100);
            Tap(2, 100);
            Func<string> asked = Answer("Yes");
            Click("menuItem1");
            Assert.Contains("delete", asked());
            Assert.Equal(new[] { "b" }, StoredSubjects());
            // Two clicks with nothing marked must enter and leave marking without a box. No answer
            // is set up, so a box here would keep Click from returning.
            Click("menuItem1");
            Click("menuItem1");
            Assert.Equal("Delete", Get<MenuItem>("menuItem1").Text);
            Assert.True(Get<ManilaNewTextBox>("NovyUkol").Enabled);
        }

        [Fact]
        public void SortsByEachKey()
        {
            // c has no due date, which the stub stores as year 4501, so sort_due gives c, a, b.
            // Importance gives High b, Normal c, Low a, and sort_status puts the completed a last.
            // All start dates are equally unset, so sort_start keeps the order the tasks were
            // added in.
            AddTask("b", new DateTime(2030, 1, 1), Importance.High);
            AddTask("a", new DateTime(2030, 2, 1), Importance.Low, true);
            AddTask("c");
            Open();
            Click("sort_subject");
            Assert.Equal(new[] { "a", "b", "c" }, Rows());
            Click("sort_due");
            Assert.Equal(new[] { "c", "a", "b" }, Rows());
            Click("sort_priority");
            Assert.Equal(new[] { "b", "c", "a" }, Rows());
            Click("sort_status");
            Assert.Equal(new[] { "b", "c", "a" }, Rows());
            Click("sort_start");
            Assert.Equal(new[] { "b", "a", "c" }, Rows());
        }

        [Fact]
        public void SavedSortIsRestoredAtTheNextStart()
        {
            Open();
            Click("sort_priority");
            Click("menuItem7");
            form.Dispose();
            Open();
            Assert.True(Get<MenuItem>("sort_priority").Checked);
            Assert.False(Get<MenuItem>("sort_status").Checked);
        }

        [Fact]
        public void AboutAndExit()
        {
            Open();
            Func<string> shown = Answer("OK");
            Click("menuItem3");
            Assert.Contains("Author", shown());
            ExitWith("menuItem4");
        }
    }
}
