// Stand-in for the maker's framework (Cobra): simple labels, buttons and the toolbar check box.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>Label showing a date text.</summary>
    public class DateLabel : Label
    {
    }

    /// <summary>Label showing a number.</summary>
    public class DecimalLabel : Label
    {
    }

    /// <summary>Label showing a text.</summary>
    public class TextLabel : Label
    {
    }

    public class CButton : Button
    {
    }

    /// <summary>A small triangle marker in a corner of its parent.</summary>
    public class TriangleButton : Control
    {
        public enum Kinds
        {
            UpLeftCorner,
            UpRightCorner
        }

        private Kinds kind;

        public TriangleButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(6, 6);
        }

        public Kinds Kind
        {
            get { return kind; }
            set { kind = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Parent != null)
                using (SolidBrush b = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int w = Width, h = Height;
            Point[] p;
            switch (kind)
            {
                case Kinds.UpLeftCorner: p = new[] { new Point(0, 0), new Point(w, 0), new Point(0, h) }; break;
                default: p = new[] { new Point(0, 0), new Point(w, 0), new Point(w, h) }; break;
            }
            using (SolidBrush b = new SolidBrush(BackColor)) e.Graphics.FillPolygon(b, p);
        }
    }

    /// <summary>A check box on a tool strip.</summary>
    [ToolboxItem(false)]
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox())
        {
            CheckBox.BackColor = Color.Transparent;
            CheckBox.AutoSize = true;
        }

        [Browsable(false)]
        public CheckBox CheckBox
        {
            get { return (CheckBox)Control; }
        }

        public bool Checked
        {
            get { return CheckBox.Checked; }
            set { CheckBox.Checked = value; }
        }
    }
}
