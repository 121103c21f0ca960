/*
 * Starts the app by running a ManilaTasks form, and defines a list item that is both a Manila
 * checkbox panel item and a KListControl item. The item only stores the layout values set on it
 * (bounds, height, parent, row index) and reacts to touch: a press lets the list scroll, and a
 * release shows a message box.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using MichyPrima.ManilaDotNetSDK;

namespace TaskManila_new
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Blocks until the form closes, running the message loop on this thread.
            Application.Run(new ManilaTasks());
        }
    }

    public class myItem : ManilaPanelCheckBoxItem, KListControl.IKListItem
    {
        #region field
        Rectangle _Bounds = Rectangle.Empty;
        #endregion
        #region IKListItem Members
        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return _Bounds;
            }
            set
            {
                _Bounds = value;
            }
        }
        int _h;
        public int Height
        {
            get
            {
                return _h;
            }
            set
            {
                _h = value;
            }
        }

        /// <summary>
        /// Sets DoScroll to true on every press, so a drag that starts on this item can scroll the
        /// list.
        /// </summary>
        public void OnMouseDown(int X, int Y, ref bool DoScroll)
        {
            DoScroll = true;
            
        }

        /// <summary>
        /// Shows the message box on every release and ignores IsSamePoint, so a drag that ends here
        /// shows it too.
        /// </summary>
        public void OnMouseUp(int X, int Y, bool IsSamePoint)
        {
            MessageBox.Show("ahoj");
            
        }

        KListControl par;
        public KListControl Parent
        {
            get
            {
                return par;
            }
            set
            {
                par = value;
            }
        }
        int y;
        /// <summary>
        /// The value is stored as given, with no range check.
        /// </summary>
        public int YIndex
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        #endregion
    }
}
