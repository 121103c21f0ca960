/*
 * Runs the main task form as the application's message loop and declares the sort keys.
 */
using System;
using System.Windows.Forms;

namespace TasksManila
{
	//sorting enum
	public enum SORTWAY { status, due, start, importance };
	
	static class Program
	{
		[MTAThread]
		static void Main()
		{
			Application.Run(new fTasksManila());
		}
	}
}
