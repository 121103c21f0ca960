// Stand-in for the phone's Manila controls (MichyPrima.ManilaDotNetSDK): small Windows Forms
// controls with the members the programs call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MichyPrima.ManilaDotNetSDK
{
    /// <summary>A title that always shows its whole text.</summary>
    public class ManilaHeader : Label
    {
        public ManilaHeader()
        {
            AutoSize = true;
            Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold);
        }
    }

    public class ManilaButton : Button { }

    public class ManilaNewTextBox : TextBox
    {
        public delegate void KeyPressEventHandler(object Sender, KeyPressEventArgs e);
        public new event KeyPressEventHandler KeyPress;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (KeyPress != null) KeyPress(this, e);
        }
    }

    /// <summary>A two-state switch that shows its status.</summary>
    public class ManilaOnOffSwitch : CheckBox
    {
        public enum Status { On, Off }
        public delegate void StatusChangedEventHandler(object Sender, Status Status);
        public event StatusChangedEventHandler StatusChanged;

        public ManilaOnOffSwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public Status CurrentStatus
        {
            get { return Checked ? Status.On : Status.Off; }
            set { Checked = value == Status.On; }
        }

        public override string Text
        {
            get { return CurrentStatus.ToString(); }
            set { }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (StatusChanged != null) StatusChanged(this, CurrentStatus);
        }
    }

    /// <summary>A scrolling list that draws its items stacked and passes taps to them.</summary>
    public class KListControl : Panel
    {
        public interface IKListItem
        {
            Rectangle Bounds { get; set; }
            int Height { get; set; }
            void OnMouseDown(int X, int Y, ref bool DoScroll);
            void OnMouseUp(int X, int Y, bool IsSamePoint);
            KListControl Parent { get; set; }
            int YIndex { get; set; }
            void Render(Graphics g, Rectangle bounds);
        }

        private readonly List<IKListItem> items = new List<IKListItem>();
        private IKListItem pressed;

        public KListControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public IKListItem this[int index] { get { return items[index]; } }

        public void AddItem(IKListItem item)
        {
            item.Parent = this;
            items.Add(item);
            AutoScrollMinSize = new Size(0, AutoScrollMinSize.Height + item.Height);
            Invalidate();
        }

        public void Clear()
        {
            items.Clear();
            pressed = null;
            AutoScrollMinSize = Size.Empty;
            Invalidate();
        }

        /// <summary>Gives each item its bounds on the scrolled list and returns the one at y.</summary>
        private IKListItem ItemAt(int y)
        {
            IKListItem found = null;
            int top = AutoScrollPosition.Y;
            foreach (IKListItem item in items)
            {
                item.Bounds = new Rectangle(0, top, ClientSize.Width, item.Height);
                if (item.Bounds.Contains(item.Bounds.X, y)) found = item;
                top += item.Height;
            }
            return found;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ItemAt(-1);
            foreach (IKListItem item in items) item.Render(e.Graphics, item.Bounds);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = ItemAt(e.Y);
            bool doScroll = true;
            if (pressed != null) pressed.OnMouseDown(e.X, e.Y - pressed.Bounds.Top, ref doScroll);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            IKListItem item = ItemAt(e.Y);
            if (item != null) item.OnMouseUp(e.X, e.Y - item.Bounds.Top, item == pressed);
            pressed = null;
            Invalidate();
        }
    }

    /// <summary>A list row with an image, a check box, a main and a secondary text.</summary>
    public class ManilaPanelCheckBoxItem : KListControl.IKListItem
    {
        public delegate void StatusChangedEventHandler(object Sender, bool Checked);
        public delegate void OnClickEventHandler(object Sender);
        public event StatusChangedEventHandler StatusChanged;
        public event OnClickEventHandler OnClick;

        private const int CheckBoxRight = 30;
        private bool down;

        public Rectangle Bounds { get; set; }
        public int Height { get; set; }
        public KListControl Parent { get; set; }
        public int YIndex { get; set; }
        public bool Checked { get; set; }
        public string MainText { get; set; }
        public string SecondaryText { get; set; }
        public Image Image { get; set; }
        public bool Selectable { get; set; }

        public ManilaPanelCheckBoxItem()
        {
            Height = 40;
            MainText = "";
            SecondaryText = "";
            Selectable = true;
        }

        public void OnMouseDown(int X, int Y, ref bool DoScroll)
        {
            down = Selectable;
        }

        /// <summary>A tap on the check box toggles it; a tap elsewhere on the row clicks it.</summary>
        public void OnMouseUp(int X, int Y, bool IsSamePoint)
        {
            down = false;
            if (!IsSamePoint) return;
            if (X < CheckBoxRight)
            {
                Checked = !Checked;
                if (StatusChanged != null) StatusChanged(this, Checked);
            }
            else if (OnClick != null) OnClick(this);
        }

        public void Render(Graphics g, Rectangle bounds)
        {
            if (down) g.FillRectangle(SystemBrushes.Highlight, bounds);
            ControlPaint.DrawCheckBox(g, bounds.X + 6, bounds.Y + (bounds.Height - 16) / 2, 16, 16, Checked ? ButtonState.Checked : ButtonState.Normal);
            int x = bounds.X + CheckBoxRight + 2;
            if (Image != null)
            {
                g.DrawImage(Image, x, bounds.Y + (bounds.Height - 16) / 2, 16, 16);
                x += 20;
            }
            using (Font main = new Font(FontFamily.GenericSansSerif, 10F))
            using (Font secondary = new Font(FontFamily.GenericSansSerif, 7F))
            {
                g.DrawString(MainText, main, Brushes.Black, x, bounds.Y + 3);
                g.DrawString(SecondaryText, secondary, Brushes.DimGray, x, bounds.Y + 23);
            }
            g.DrawLine(Pens.LightGray, bounds.X, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }
    }

    public static class ManilaMessageBoxHelper
    {
        public enum Result { OK, Cancel }

        public static Result MessageBoxShow(string title, string text, string button)
        {
            return MessageBoxShow(title, text, button, null);
        }

        /// <summary>A modal box; Result.OK when the first button is pressed.</summary>
        public static Result MessageBoxShow(string title, string text, string button1, string button2)
        {
            using (Form box = new Form())
            {
                box.Text = title;
                box.ClientSize = new Size(220, 150);
                box.StartPosition = FormStartPosition.CenterParent;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                Label label = new Label();
                label.Text = text;
                label.Dock = DockStyle.Fill;
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 34;
                foreach (string name in new string[] { button1, button2 })
                {
                    if (name == null) continue;
                    Button b = new Button();
                    b.Text = name;
                    b.DialogResult = name == button1 ? DialogResult.OK : DialogResult.Cancel;
                    buttons.Controls.Add(b);
                }
                box.Controls.Add(label);
                box.Controls.Add(buttons);
                return box.ShowDialog() == DialogResult.OK ? Result.OK : Result.Cancel;
            }
        }
    }
}
