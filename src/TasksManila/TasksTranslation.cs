/*
 * Gives the program one shared resource manager for the TasksManila.Translation strings in the
 * running assembly. The manager is created the first time GetInstance is called.
 */
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace TasksManila
{
	class TasksTranslation
	{
		public ResourceManager rm; //Translation resource manager
		/// <summary>
		/// Not set by this class.
		/// </summary>
		public CultureInfo ci;

		private static TasksTranslation _instance; //For singleton

		//For singleton
		public static TasksTranslation GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TasksTranslation();
			}

			return _instance;
		}

		public TasksTranslation()
		{
			rm = new ResourceManager("TasksManila.Translation", Assembly.GetExecutingAssembly());
		}

	}
}
