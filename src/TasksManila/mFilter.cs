/*
 * Criteria TasksCore checks before keeping a task read from Outlook.
 */
using System;
using System.Windows.Forms;

namespace TasksManila
{
	class mFilter
	{
		public string categories;
		public DateTime dueTo;
		public DateTime dueSince;
		public bool uncomplete;
	}
}
