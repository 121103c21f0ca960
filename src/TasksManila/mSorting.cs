/*
 * Remembers the last sort key and direction so Refresh can apply them again.
 */
using System.Windows.Forms;

namespace TasksManila
{
	class mSorting
	{
		public SORTWAY way;
		public bool asc;
	}
}
