using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MichyPrima.ManilaDotNetSDK;
using Microsoft.Win32;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

// The tests share the task store, the registry key and the program's singletons.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TasksManila.Tests
{
    /// <summary>Each test starts with an empty store, no saved settings and new singletons.</summary>
    public abstract class UiTest : IDisposable
    {
        protected Form form;

        protected UiTest()
        {
            using (OutlookSession s = new OutlookSession())
                for (int i = s.Tasks.Items.Count - 1; i >= 0; i--) s.Tasks.Items[i].Delete();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\TasksManila", false);
            ResetSingletons();
        }

        protected static void ResetSingletons()
        {
            foreach (Type t in new[] { typeof(TasksCore), typeof(TasksTranslation) })
                t.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        protected static Task AddTask(string subject, DateTime? due = null, Importance importance = Importance.Normal, bool complete = false)
        {
            Task t = new Task();
            t.Subject = subject;
            if (due.HasValue) t.DueDate = due.Value;
            t.Importance = importance;
            t.Complete = complete;
            using (OutlookSession s = new OutlookSession()) s.Tasks.Items.Add(t);
            return t;
        }

        protected static Task Stored(string subject)
        {
            using (OutlookSession s = new OutlookSession())
                return Enumerable.Range(0, s.Tasks.Items.Count).Select(i => s.Tasks.Items[i]).FirstOrDefault(t => t.Subject == subject);
        }

        protected static string[] StoredSubjects()
        {
            using (OutlookSession s = new OutlookSession())
                return Enumerable.Range(0, s.Tasks.Items.Count).Select(i => s.Tasks.Items[i].Subject).OrderBy(x => x).ToArray();
        }

        protected T Get<T>(string field) { return Get<T>(form, field); }

        /// <summary>
        /// Exit closes the window. Its Application.Exit posts a quit message: the loop here takes it,
        /// so that later dialogs stay open.
        /// </summary>
        protected void ExitWith(string menuItem)
        {
            Click(menuItem);
            Assert.True(form.IsDisposed);
            Application.Run(new ApplicationContext());
        }

        protected static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected void Click(string menuItem) { Get<MenuItem>(menuItem).PerformClick(); }

        protected ManilaPanelCheckBoxItem Row(int row) { return (ManilaPanelCheckBoxItem)Get<KListControl>("klc")[row]; }

        /// <summary>The rows' main texts, top to bottom.</summary>
        protected string[] Rows()
        {
            List<string> rows = new List<string>();
            KListControl klc = Get<KListControl>("klc");
            try { for (int i = 0; ; i++) rows.Add(((ManilaPanelCheckBoxItem)klc[i]).MainText); }
            catch (ArgumentOutOfRangeException) { return rows.ToArray(); }
        }

        /// <summary>A tap on a row: on its check box (x below 30) or elsewhere.</summary>
        protected void Tap(int row, int x) { Row(row).OnMouseUp(x, 5, true); }

        protected static void Type(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>Runs act on the next modal dialog of type T once it is shown.</summary>
        protected static void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Modal && x.GetType() == typeof(T));
                if (f == null) return;
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the button of that label and returns its text.</summary>
        protected static Func<string> Answer(string button)
        {
            string text = null;
            OnDialog<Form>(box =>
            {
                text = box.Text + "|" + string.Join("|", Descendants(box).OfType<Label>().Select(l => l.Text));
                Descendants(box).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
            return () => text;
        }

        private static Control[] Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))).ToArray();
        }
    }
}
