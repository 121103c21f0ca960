/*
 * Shows the Pocket Outlook task list in a Manila-styled form and lets the user add tasks, tick
 * them complete, mark several for deletion and pick a sort order. Each operation opens its own
 * OutlookSession, sorts the task collection by the checked sort menu item, works on it and
 * disposes the session. List rows keep their position in that sorted collection as YIndex, so any
 * code that maps a row back to a task must apply the same sort first. The sort choice is read from
 * the registry at construction and written back only by the save-settings menu item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.WindowsMobile.PocketOutlook;
using System.Windows.Forms;
using TasksManila.Properties;
using Microsoft.Win32;
using MichyPrima.ManilaDotNetSDK;
namespace TaskManila_new
{
	public class ManilaTasks : Form
	{
private System.ComponentModel.IContainer components;
private KListControl klc;
/// <summary>
/// True while the list is in delete mode; row clicks then toggle marks, and the new-task inputs and
/// main menu stay disabled.
/// </summary>
private bool deleting=false;
/// <summary>
/// Sorted-collection positions of the rows marked in delete mode; it holds no duplicates, because a
/// second click on a row removes its entry.
/// </summary>
private List<int> DelList;
/// <summary>
/// Number of rows built by the last refresh; delete mode walks the rows up to this count and does
/// nothing when it is zero.
/// </summary>
private int cnt;
/// <summary>
/// Checks the sort item stored as 0 due, 1 status, 2 start, 3 priority, 4 subject; with no key it
/// uses 1, and any other number leaves every sort item unchecked, so no sort is applied.
/// </summary>
void getMySettings(){
	int x=1;
	RegistryKey myKey=Registry.CurrentUser.OpenSubKey(@"Software\TasksManila");
	if(myKey!=null){
	x=(int)myKey.GetValue("Sort by");
	myKey.Close();
	}
	if(x==0){sort_due.Checked=true;
	return;
	}
	if(x==1){sort_status.Checked=true;
	return;
	}
	if(x==2){sort_start.Checked=true;
	return;
	}
	if(x==3){sort_priority.Checked=true;
	return;
	}
	if(x==4){sort_subject.Checked=true;}
}
public ManilaTasks()
{
	//
	// The InitializeComponent() call is required for Windows Forms designer support.
	//
	InitializeComponent();
	// Runs before the Load handler's first refresh, so the stored sort order already applies to
	// the first list.
	getMySettings();
	DelList=new List<int>();
	this.manilaHeader1.Text="Tasks";
	klc=new KListControl();
	this.Controls.Add(klc);
	klc.Top=manilaHeader1.Height+NovyUkol.Height+10;
	// From here on the Resize handler may touch klc, which does not exist while
	// InitializeComponent runs.
	initialized=true;
}

/// <summary>
/// Treats 90, -90 and 270 degrees as landscape and any other angle, including 0 and 180, as
/// portrait.
/// </summary>
private bool isPortrait(int orientation) {
    if (orientation == 90 ||
        orientation == -90 ||
        orientation == 270)
                return false;
    return true;
}

		private void ManilaTasks_Load(object sender, EventArgs e)
		{
			refresh();
			// Called directly so the first layout uses the real client size.
			ManilaTasks_Resize(this, EventArgs.Empty);

		}
/// <summary>
/// Rebuilds every row from a fresh session: clears the list, sorts by the checked item, then adds
/// one check-box row per task carrying its index as YIndex, its completion state and text with
/// priority and due date.
/// </summary>
public void refresh(){
	int i=0;
			klc.Clear();

			OutlookSession session=new OutlookSession();
			if(sort_due.Checked){
			session.Tasks.Items.Sort("DueDate",true);}
			else if(sort_status.Checked){
			session.Tasks.Items.Sort("Complete",false);
			}else if(sort_start.Checked){
			session.Tasks.Items.Sort("StartDate",false);
			}else if(sort_priority.Checked){
			session.Tasks.Items.Sort("Importance",true);
			}else if(sort_subject.Checked){session.Tasks.Items.Sort("Subject",false);}
			for(i=0;i< session.Tasks.Items.Count;i++){
			ManilaPanelCheckBoxItem p=new ManilaPanelCheckBoxItem();
			p.YIndex=i;
			klc.AddItem(p);
			p.Checked=session.Tasks.Items[i].Complete;
			p.SecondaryText="Priority: "+session.Tasks.Items[i].Importance+" due to :"+session.Tasks.Items[i].DueDate;
			p.MainText=session.Tasks.Items[i].Subject;
			p.StatusChanged+=delej;
			p.OnClick+=KlikNaUkol;
			}cnt=i;
			session.Dispose();
			}
		/// <summary>
		/// Outside delete mode a click does nothing; inside it, a click toggles the row's position
		/// in DelList and shows frame_deleted when marked, the plain frame when unmarked.
		/// </summary>
		public void KlikNaUkol(object Sender){
			ManilaPanelCheckBoxItem p=(ManilaPanelCheckBoxItem)Sender;
			if(deleting){
				if(DelList.Contains(p.YIndex)){
					DelList.Remove(p.YIndex);
					p.Image=Resources.frame;
				}else {
					DelList.Add(p.YIndex);
					p.Image = Resources.frame_deleted;
					
				}
				
			}
		}
/// <summary>
/// Writes a tick change back to Outlook. Re-sorting with the same key refresh used makes YIndex
/// address the same task: with subject sort, row 2 is the third task by subject here too.
/// </summary>
public void delej(object Sender,bool Checked){
			ManilaPanelCheckBoxItem p=(ManilaPanelCheckBoxItem)Sender;
			OutlookSession session=new OutlookSession();
			if(sort_due.Checked){
			session.Tasks.Items.Sort("DueDate",true);}
			else if(sort_status.Checked){
			session.Tasks.Items.Sort("Complete",false);
			}else if(sort_start.Checked){
			session.Tasks.Items.Sort("StartDate",false);
			}else if(sort_priority.Checked){
			session.Tasks.Items.Sort("Importance",true);
			}else if(sort_subject.Checked){session.Tasks.Items.Sort("Subject",false);}
			
			Task tsk=session.Tasks.Items[p.YIndex];
			tsk.Complete=Checked;
			tsk.Update();
			session.Dispose();
}

		
		/// <summary>
		/// An empty box adds nothing; otherwise a new incomplete task with that subject is saved,
		/// the box cleared and the list rebuilt. The Enter handler below repeats this.
		/// </summary>
		private void bNovyUkol_Click(object sender, EventArgs e)
		{	if(NovyUkol.Text=="")return;
			OutlookSession s=new OutlookSession();
			TaskCollection tasks=s.Tasks.Items;
			Task newTask=new Task();
			newTask.Complete=false;
			newTask.Subject=NovyUkol.Text;
			tasks.Add(newTask);
			s.Dispose();
			NovyUkol.Text="";
			refresh();
		}
		void menuItem2_Click(object sender, System.EventArgs e)
		{
	
		}
		private void NovyUkol_KeyPress(object Sender, KeyPressEventArgs e) {
            // Only carriage return submits; other keys are ignored here.
            if (e.KeyChar == '\r') {
                if(NovyUkol.Text=="")return;
			OutlookSession s=new OutlookSession();
			TaskCollection tasks=s.Tasks.Items;
			Task newTask=new Task();
			newTask.Complete=false;
			newTask.Subject=NovyUkol.Text;
			tasks.Add(newTask);
			s.Dispose();
			NovyUkol.Text="";
			refresh();
            }   
        }
		/// <summary>
		/// First press enters delete mode: clears old marks, frames every row, makes rows
		/// unselectable, disables other inputs and relabels the item Confirm. Second press deletes
		/// marked tasks after Yes, or, with no marks or No, restores the rows and leaves delete
		/// mode.
		/// </summary>
		void menuItem1_Click(object sender, EventArgs e)
		{	if(cnt==0)return;
			ManilaPanelCheckBoxItem box;
			if(!deleting){
			DelList.Clear();
			for(int i=0;i<cnt;i++){
			box=(ManilaPanelCheckBoxItem)klc[i];
			box.Image=Resources.frame;
			box.Selectable=false;
			}
			menuItem2.Enabled=false;
			NovyUkol.Enabled=false;
			bNovyUkol.Enabled=false;
			deleting=true;
			
			menuItem1.Text="Confirm";
		klc.Refresh();
			}else {
				if(DelList.Count>0 && ManilaMessageBoxHelper.MessageBoxShow("Delete tasks","Do you want to delete these tasks?","Yes","No")==ManilaMessageBoxHelper.Result.OK){
			
				// Same sort as refresh so the stored positions address the marked tasks.
				OutlookSession session=new OutlookSession();
				if(sort_due.Checked){
				session.Tasks.Items.Sort("DueDate",true);}
				else if(sort_status.Checked){
				session.Tasks.Items.Sort("Complete",false);
				}else if(sort_start.Checked){
				session.Tasks.Items.Sort("StartDate",false);
				}else if(sort_priority.Checked){
				session.Tasks.Items.Sort("Importance",true);
				}else if(sort_subject.Checked){session.Tasks.Items.Sort("Subject",false);}
			
			
			TaskCollection tasks=session.Tasks.Items;
			// Deleting from the highest index down keeps lower ones valid: with marks 1 and 3,
			// removing 3 first leaves 1 in place, while removing 1 first would shift the task at 3
			// to 2.
			DelList.Sort();
			DelList.Reverse();
			foreach(int i in DelList){
				tasks[i].Delete();
			}
			NovyUkol.Enabled=true;
			bNovyUkol.Enabled=true;
			menuItem2.Enabled=true;
			menuItem1.Text="Delete";
			deleting=false;
			session.Dispose();
			// refresh rebuilds rows without images, so the marks go with it.
			refresh();
				}else {
				// Clearing Image and restoring Selectable undoes what entering delete mode set.
				for(int i=0;i<cnt;i++){
				box=(ManilaPanelCheckBoxItem)klc[i];
				box.Image=null;
				box.Selectable=true;}
				NovyUkol.Enabled=true;
				bNovyUkol.Enabled=true;
				menuItem2.Enabled=true;
				menuItem1.Text="Delete";
				deleting=false;
				klc.Refresh();
			
			}
			
		}
		}
	
		/// <summary>
		/// This reloads whenever the form regains focus, so changes made elsewhere show up. The
		/// marks in delete mode are list positions, which such a change can move, so the mode ends
		/// first.
		/// </summary>
		void ManilaTasks_Activated(object sender, EventArgs e)
		{
			if(deleting){
			NovyUkol.Enabled=true;
			bNovyUkol.Enabled=true;
			menuItem2.Enabled=true;
			menuItem1.Text="Delete";
			deleting=false;}
			refresh();
		}
		
		bool initialized=false;
		void ManilaTasks_Resize(object sender, EventArgs e)
		{
			// With the designed 240-pixel client width and 39-pixel button, the text box becomes
			// 161 wide and the button moves to x 191; klc then fills the full width below the
			// header and text box.
			if(initialized){
			NovyUkol.Width=this.ClientSize.Width-bNovyUkol.Width-40;
			bNovyUkol.Left=NovyUkol.Width+30;
			klc.Top=manilaHeader1.Height+NovyUkol.Height+10;
			klc.Width=this.ClientSize.Width;
			klc.Height=this.ClientSize.Height-klc.Top;}
		}
		void menuItem3_Click(object sender, EventArgs e)
		{
			ManilaMessageBoxHelper.MessageBoxShow("Author","\nMade by Petr Dvorak\n\nVisit xda-developers.com for more info","OK");
				
		}
		void menuItem4_Click(object sender, System.EventArgs e)
		{
base.Dispose();
Application.Exit();
		}
		void sort_status_Click(object sender, System.EventArgs e)
		{
			sort_status.Checked=true;
			sort_due.Checked=false;
			sort_start.Checked=false;
			sort_subject.Checked=false;
			sort_priority.Checked=false;
			refresh();
		}
		void sort_due_Click(object sender, System.EventArgs e)
		{
			sort_due.Checked=true;
			sort_status.Checked=false;
			sort_start.Checked=false;
			sort_subject.Checked=false;
			sort_priority.Checked=false;
			refresh();
		}
		void sort_start_Click(object sender, System.EventArgs e)
		{
			sort_start.Checked=true;
			sort_due.Checked=false;
			sort_status.Checked=false;
			sort_subject.Checked=false;
			sort_priority.Checked=false;
			refresh();
		}
		void sort_subject_Click(object sender, System.EventArgs e)
		{
			sort_subject.Checked=true;
			sort_due.Checked=false;
			sort_start.Checked=false;
			sort_status.Checked=false;
			sort_priority.Checked=false;
			refresh();
		}
		void sort_priority_Click(object sender, System.EventArgs e)
		{
			sort_priority.Checked=true;
			sort_due.Checked=false;
			sort_start.Checked=false;
			sort_subject.Checked=false;
			sort_status.Checked=false;
			refresh();
		}
		/// <summary>
		/// Saves the checked sort item with the 0 to 4 mapping getMySettings reads, opening the key
		/// writable or creating it; with none checked it stores 1.
		/// </summary>
		void menuItem7_Click(object sender, System.EventArgs e)
		{
			RegistryKey myKey=Registry.CurrentUser.OpenSubKey(@"Software\TasksManila",true);
			if(myKey==null){
			// Doesn't exist; create it.
			myKey=Registry.CurrentUser.CreateSubKey(@"Software\TasksManila");
			}
			int x=1;
			if(sort_due.Checked){x=0;}else if(sort_status.Checked){x=1;
			}
			else if(sort_start.Checked){x=2;
			}
			else if(sort_priority.Checked){x=3;
			}
			else if(sort_subject.Checked){x=4;}
			myKey.SetValue("Sort by",x);
			myKey.Close();
		}
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManilaTasks));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.sort_status = new System.Windows.Forms.MenuItem();
			this.sort_due = new System.Windows.Forms.MenuItem();
			this.sort_start = new System.Windows.Forms.MenuItem();
			this.sort_subject = new System.Windows.Forms.MenuItem();
			this.sort_priority = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.manilaHeader1 = new MichyPrima.ManilaDotNetSDK.ManilaHeader();
			this.NovyUkol = new MichyPrima.ManilaDotNetSDK.ManilaNewTextBox();
			this.bNovyUkol = new MichyPrima.ManilaDotNetSDK.ManilaButton();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Delete";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.MenuItems.Add(this.menuItem5);
			this.menuItem2.MenuItems.Add(this.menuItem7);
			this.menuItem2.MenuItems.Add(this.menuItem3);
			this.menuItem2.MenuItems.Add(this.menuItem6);
			this.menuItem2.MenuItems.Add(this.menuItem4);
			this.menuItem2.Text = "Menu";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.MenuItems.Add(this.sort_status);
			this.menuItem5.MenuItems.Add(this.sort_due);
			this.menuItem5.MenuItems.Add(this.sort_start);
			this.menuItem5.MenuItems.Add(this.sort_subject);
			this.menuItem5.MenuItems.Add(this.sort_priority);
			this.menuItem5.Text = "Sort by";
			// 
			// sort_status
			// 
			this.sort_status.Text = "Sort by status";
			this.sort_status.Click += new System.EventHandler(this.sort_status_Click);
			// 
			// sort_due
			// 
			this.sort_due.Text = "Sort by due to";
			this.sort_due.Click += new System.EventHandler(this.sort_due_Click);
			// 
			// sort_start
			// 
			this.sort_start.Text = "Sort by start";
			this.sort_start.Click += new System.EventHandler(this.sort_start_Click);
			// 
			// sort_subject
			// 
			this.sort_subject.Text = "Subject";
			this.sort_subject.Click += new System.EventHandler(this.sort_subject_Click);
			// 
			// sort_priority
			// 
			this.sort_priority.Text = "Priority";
			this.sort_priority.Click += new System.EventHandler(this.sort_priority_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "Save settings";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "About";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Exit";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// manilaHeader1
			// 
			this.manilaHeader1.Location = new System.Drawing.Point(24, 4);
			this.manilaHeader1.Name = "manilaHeader1";
			this.manilaHeader1.Size = new System.Drawing.Size(132, 36);
			// 
			// NovyUkol
			// 
			this.NovyUkol.AcceptsReturn = false;
			this.NovyUkol.Location = new System.Drawing.Point(12, 27);
			this.NovyUkol.Name = "NovyUkol";
			this.NovyUkol.Size = new System.Drawing.Size(169, 25);
			this.NovyUkol.TabIndex = 1;
			this.NovyUkol.KeyPress += new MichyPrima.ManilaDotNetSDK.ManilaNewTextBox.KeyPressEventHandler(this.NovyUkol_KeyPress);
			// 
			// bNovyUkol
			// 
			this.bNovyUkol.Location = new System.Drawing.Point(187, 27);
			this.bNovyUkol.Name = "bNovyUkol";
			this.bNovyUkol.Size = new System.Drawing.Size(39, 25);
			this.bNovyUkol.TabIndex = 3;
			this.bNovyUkol.Text = "New";
			this.bNovyUkol.Click += new System.EventHandler(this.bNovyUkol_Click);
			// 
			// ManilaTasks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.bNovyUkol);
			this.Controls.Add(this.NovyUkol);
			this.Controls.Add(this.manilaHeader1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "ManilaTasks";
			this.Text = "Manila Tasks";
			this.Load += new System.EventHandler(this.ManilaTasks_Load);
			this.Activated += new System.EventHandler(this.ManilaTasks_Activated);
			this.Resize += new System.EventHandler(this.ManilaTasks_Resize);
			this.ResumeLayout(false);
		}
		private MichyPrima.ManilaDotNetSDK.ManilaHeader manilaHeader1;
		private MichyPrima.ManilaDotNetSDK.ManilaNewTextBox NovyUkol;
		private MichyPrima.ManilaDotNetSDK.ManilaButton bNovyUkol;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem sort_status;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem sort_due;
		private System.Windows.Forms.MenuItem sort_start;
		private System.Windows.Forms.MenuItem sort_subject;
		private System.Windows.Forms.MenuItem sort_priority;
		private System.Windows.Forms.MenuItem menuItem6;
	}
}
