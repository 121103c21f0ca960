using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using Microsoft.WindowsMobile.PocketOutlook;

namespace TasksManila
{
	/// <summary>
	/// Shared in-memory copy of the device task store, filtered and sorted for the UI.
	/// </summary>
	class TasksCore
	{
		private List<mTask> tasks; //list of tasks read from outlook
		public int Count; //count of tasks
		private static TasksCore _instance; //for singleton
		private mFilter filter;
		private mSorting mSorting;

		//for singleton
		public static TasksCore GetInstance() 
		{ 
			if (_instance == null) 
			{ 
				_instance = new TasksCore(); 
			} 
 
			return _instance;    
		} 
	
		/// <summary>
		/// Creating the instance reads the whole task store through Refresh.
		/// </summary>
		public TasksCore()
		{
			tasks = new List<mTask>();
			filter = new mFilter();

			Count = 0;
			this.mSorting = new mSorting();
			this.mSorting.asc = true;
			this.mSorting.way = SORTWAY.status;

            // The default bounds span the full DateTime range. The en-US culture fixes month/day
            // order whatever the device culture is.
            filter.dueTo = DateTime.Parse("12/31/9999", new CultureInfo("en-US"));
            filter.categories = "";
            filter.uncomplete = false;
            filter.dueSince = DateTime.MinValue;

			Refresh();
		}

		//find task by its ID
		private mTask GetTaskById(int id)
		{
			foreach (mTask i in tasks)
			{
				if (i.id == id)
				{
					return i;
				}
			}

			return null;
		}
		
		//reload all task from outlook
		public void Refresh()
		{
			OutlookSession session = new OutlookSession();
			// The filter is applied only while loading, so a SetFilter change takes effect on the
			// next Refresh.
			tasks.Clear(); Count = 0;

			// The loop index is kept as id_outlook and later used to address the same item in a
			// new session.
			for (int i = 0; i < session.Tasks.Items.Count; i++)
			{
				this.AddTask(session.Tasks.Items[i], i);
			}

			SortMe(mSorting.way, mSorting.asc);

			session.Dispose();
		}

		/// <summary>
		/// This only stores the criteria; the list is not refiltered until Refresh.
		/// </summary>
		public void SetFilter(bool uncomplete, DateTime dueSince, DateTime dueTo, string categories)
		{
			this.filter.uncomplete = uncomplete;
			this.filter.categories = categories;
			this.filter.dueSince = dueSince;
			this.filter.dueTo = dueTo;
		}

		//did the task pass the current filter criternia
		private bool PassFilter(mTask task)
		{
			if ((task.complete == true) && (filter.uncomplete == true))
			{
				return false;
			}
			// Categories must match as a whole string, not per category.
			if (task.categories != filter.categories && filter.categories != "")
			{
				return false;
			}
			// dueSince is exclusive and dueTo inclusive, so a task due exactly on dueTo is kept.
			if ((task.due <= filter.dueSince) || (task.due > filter.dueTo))
			{
				return false;
			}

			return true;
		}

		//return task data in ref-parameters for main UI to read
		public void GetTask(int id, ref Importance importance, ref string subject, ref DateTime due, ref bool complete)
		{
			importance = tasks[id].importance;
			subject = tasks[id].subject;
			due = tasks[id].due;
			complete = tasks[id].complete;
		}

		//return outlook.task by id
		public Task GetTask(int id)
		{
			Task t = new Task();
			t.Importance = tasks[id].importance;
			t.Categories = tasks[id].categories;
			t.Subject = tasks[id].subject;
			t.DueDate = tasks[id].due;
			t.StartDate = tasks[id].starts;
			t.Complete = tasks[id].complete;
			t.ReminderSet = tasks[id].reminder;
			t.ReminderTime = tasks[id].reminder_time;

			return t;
		}

		//delete task
		public void DeleteTask(int id)
		{
			OutlookSession os = new OutlookSession();
			int id_outlook = tasks[id].id_outlook;
			os.Tasks.Items[id_outlook].Delete();
			tasks.Remove(GetTaskById(tasks[id].id));
			// The later items move down one position in the store.
			foreach (mTask i in tasks) if (i.id_outlook > id_outlook) i.id_outlook--;
			Count--;
			os.Dispose();
		}

		//Add new task
		public void AddTask(Task t)
		{
			OutlookSession os = new OutlookSession();
			AddTask(t, os.Tasks.Items.Add(t));
			os.Dispose();
		}

		private void AddTask(Task t, int outlookId)
		{
			mTask mT = new mTask();
			// One above the highest id in the list, so that no two tasks share an id after a delete.
			mT.id = tasks.Count == 0 ? 0 : tasks.Max(x => x.id) + 1;
			mT.id_outlook = outlookId;
			mT.subject = t.Subject;
			mT.due = t.DueDate;
			mT.starts = t.StartDate;
			mT.categories = t.Categories;
			mT.complete = t.Complete;
			mT.importance = t.Importance;
			mT.reminder = t.ReminderSet;
			mT.reminder_time = t.ReminderTime;

			// Count is raised only together with the list, so it stays equal to tasks.Count.
			if (PassFilter(mT))
			{
				Count++;
				tasks.Add(mT);
			}
		}

		//sort task (only in RAM)
		public void SortMe(SORTWAY way, bool asc)
		{
			// The key and direction are saved so that Refresh restores the same order.
			this.mSorting.asc = asc;
			this.mSorting.way = way;

			if (way == SORTWAY.status) tasks.Sort(this.CompareByStatus);
			if (way == SORTWAY.importance) tasks.Sort(this.CompareByImportance);
			if (way == SORTWAY.due) tasks.Sort(this.CompareByDue);
			if (way == SORTWAY.start) tasks.Sort(this.CompareByStart);
			
			// The comparers give ascending order, so descending turns that order around.
			if (!asc) tasks.Reverse();
		}

		//sort task seperatly
		private int CompareByStatus(mTask one, mTask two)
		{
			if (one.complete == two.complete) return 0;
			// Incomplete tasks rank before completed ones.
			if ((one.complete == false) && (two.complete == true)) return -1;
			if ((one.complete == true) && (two.complete == false)) return 1;

			return 0;
		}

		//sort task seperatly
		private int CompareByImportance(mTask one, mTask two)
		{
			if (one.importance == two.importance) return 0;
			// Importance ranks Low < Normal < High.
			if (one.importance == Importance.High) return 1;
			if (one.importance == Importance.Normal && two.importance == Importance.Low) return 1;
			return -1;
		}

		//sort task seperatly
		private int CompareByDue(mTask one, mTask two)
		{
			if (one.due == two.due) return 0;
			if (one.due > two.due) return 1;
			if (one.due < two.due) return -1;

			return -1;
		}

		//sort task seperatly
		private int CompareByStart(mTask one, mTask two)
		{
			if (one.starts == two.starts) return 0;
			if (one.starts > two.starts) return 1;
			if (one.starts < two.starts) return -1;

			return -1;
		}

		//edit task
		public void EditTask(int id, Task changes)
		{
			OutlookSession os = new OutlookSession();
			Task t = os.Tasks.Items[tasks[id].id_outlook];

			t.Subject = changes.Subject;
			t.DueDate = changes.DueDate;
			t.StartDate = changes.StartDate;
			// Completion, importance and categories are not in the dialog and keep the store's.
			t.ReminderSet = changes.ReminderSet;
			t.ReminderTime = changes.ReminderTime;

			//Change task in RAM
			tasks[id].subject = t.Subject;
			tasks[id].due = t.DueDate;
			tasks[id].starts = t.StartDate;
			tasks[id].categories = t.Categories;
			tasks[id].complete = t.Complete;
			tasks[id].importance = t.Importance;
			tasks[id].reminder = t.ReminderSet;
			tasks[id].reminder_time = t.ReminderTime;

			t.Update();
			os.Dispose();
		}

		//returns task importance
		public Importance TaskImportant(int id)
		{
			return tasks[id].importance;
		}

		//return task subject
		public string TaskSubject(int id)
		{
			return tasks[id].subject;
		}

		//return task complete
		public bool TaskComplete(int id)
		{
			return tasks[id].complete;
		}

		//set task complete/incomplete
		public void SetComplete(int id, bool status)
		{
			OutlookSession os = new OutlookSession();
			Task t = os.Tasks.Items[tasks[id].id_outlook];
			// Only the store changes here; the in-memory list keeps the old flag until Refresh.
			t.Complete = status;
			t.Update();
			os.Dispose();
		}

		//return task due date
		public DateTime TaskDue(int id)
		{
			return tasks[id].due;
		}
	}
}
