// Stand-in for the phone's Pocket Outlook task store (Microsoft.WindowsMobile.PocketOutlook):
// the tasks are kept in one XML file in the user's local application-data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public enum Importance { Low, Normal, High }

    public class OutlookSession : IDisposable
    {
        internal static readonly string StoreFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PocketOutlook", "tasks.xml");
        private readonly TaskFolder tasks = new TaskFolder();

        public TaskFolder Tasks { get { return tasks; } }

        /// <summary>
        /// Dispose does nothing in this stub, and each Add, Update and Delete has already written
        /// the XML file. The real OutlookSession ends its session with the device's store when
        /// disposed.
        /// </summary>
        public void Dispose() { }

        internal static List<Task> Load()
        {
            if (!File.Exists(StoreFile)) return new List<Task>();
            using (FileStream file = File.OpenRead(StoreFile))
                return (List<Task>)new DataContractSerializer(typeof(List<Task>)).ReadObject(file);
        }

        internal static void Save(List<Task> store)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StoreFile));
            using (FileStream file = File.Create(StoreFile))
                new DataContractSerializer(typeof(List<Task>)).WriteObject(file, store);
        }
    }

    public class TaskFolder
    {
        private readonly TaskCollection items = new TaskCollection();

        public TaskCollection Items { get { return items; } }
    }

    /// <summary>This session's view of the store, in store order until Sort is called.</summary>
    public class TaskCollection
    {
        private List<Task> view = OutlookSession.Load();

        public int Count { get { return view.Count; } }

        public Task this[int index] { get { return view[index]; } }

        /// <summary>Stores the task at the end of the store and returns its position there.</summary>
        public int Add(Task task)
        {
            List<Task> store = OutlookSession.Load();
            task.id = store.Count == 0 ? 1 : store.Max(t => t.id) + 1;
            store.Add(task);
            OutlookSession.Save(store);
            view.Add(task);
            return store.Count - 1;
        }

        /// <summary>A stable sort of this view by the named property.</summary>
        public void Sort(string property, bool descending)
        {
            PropertyInfo info = typeof(Task).GetProperty(property);
            Func<Task, object> key = t => info.GetValue(t, null);
            view = (descending ? view.OrderByDescending(key) : view.OrderBy(key)).ToList();
        }
    }

    [DataContract]
    public class Task
    {
        /// <summary>What the store gives for a date that was never set.</summary>
        private static readonly DateTime NoDate = new DateTime(4501, 1, 1);
        [DataMember] internal int id;
        [DataMember] private DateTime dueDate = NoDate;
        [DataMember] private DateTime startDate = NoDate;

        [DataMember] public string Subject { get; set; }
        [DataMember] public string Categories { get; set; }
        [DataMember] public bool Complete { get; set; }
        [DataMember] public Importance Importance { get; set; }
        [DataMember] public bool ReminderSet { get; set; }
        [DataMember] public DateTime ReminderTime { get; set; }

        public Task()
        {
            Subject = "";
            Categories = "";
            Importance = Importance.Normal;
        }

        public DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value == DateTime.MinValue ? NoDate : value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value == DateTime.MinValue ? NoDate : value; }
        }

        /// <summary>Writes this task's changes to the store.</summary>
        public void Update()
        {
            List<Task> store = OutlookSession.Load();
            store[store.FindIndex(t => t.id == id)] = this;
            OutlookSession.Save(store);
        }

        public void Delete()
        {
            List<Task> store = OutlookSession.Load();
            store.RemoveAll(t => t.id == id);
            OutlookSession.Save(store);
        }
    }
}
