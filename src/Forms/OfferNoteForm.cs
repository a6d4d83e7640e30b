/*
 * Shows the LeasingOfferNote master data grid with Name and Note columns and adds a multiline text
 * box below it. Whenever the binding source's current row, or a value in it, changes, that row's
 * Note is copied into the text box. The user may then edit the text, and NoteText returns the box
 * content as it stands at the time of the call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Ajánlat megjegyzések törzsadat (LeasingOfferNote) és választó: a kiválasztott (átírható)
    /// szöveg OK után a NoteText-ben (ajánlat nyomtatás param_note).
    /// </summary>
    public class OfferNoteForm : MasterDataForm
    {
        private Panel notePanel;
        private Label noteLabel;
        private TextBox noteTextBox;

        public OfferNoteForm()
            : base("Ajánlat megjegyzések", "LeasingOfferNote",
                new MasterColumn("Name", "Megnevezés", 150, true),
                new MasterColumn("Note", "Megjegyzés"))
        {
            Name = "OfferNoteForm";
            this.notePanel = new Panel();
            this.noteLabel = new Label();
            this.noteTextBox = new TextBox();
            this.notePanel.SuspendLayout();
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new Point(6, 6);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Text = "Nyomtatandó megjegyzés:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.noteTextBox.Location = new Point(6, 24);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = ScrollBars.Vertical;
            this.noteTextBox.Size = new Size(468, 70);
            this.noteTextBox.TabIndex = 1;
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.noteLabel);
            this.notePanel.Controls.Add(this.noteTextBox);
            this.notePanel.Dock = DockStyle.Bottom;
            this.notePanel.Name = "notePanel";
            this.notePanel.Size = new Size(480, 100);
            this.DataPanel.Controls.Add(this.notePanel);
            // notePanel is docked Bottom inside DataPanel. WinForms docks controls from the back
            // of the z-order forward, so bringing Browser to the front makes it lay out after the
            // panel.
            this.Browser.BringToFront();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            // CurrentItemChanged, unlike CurrentChanged, also fires when a field of the current
            // row changes, so editing the row's Note in the grid also replaces the text box
            // content.
            this.bindingSource.CurrentItemChanged += new EventHandler(this.bindingSource_CurrentChanged);
        }

        /// <summary>
        /// A kiválasztott (esetleg átírt) megjegyzés szövege
        /// </summary>
        public string NoteText
        {
            get { return noteTextBox.Text; }
        }

        /// <summary>
        /// A kiválasztott sor megjegyzése kerül a nyomtatandó szövegbe
        /// </summary>
        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            DataRowView view = bindingSource.Current as DataRowView;
            // Skips an empty list, where Current is null, and a new row that is still detached,
            // leaving the previous text in the box.
            if (view == null || view.Row.RowState == DataRowState.Detached) return;
            // A NULL Note clears the box, so text from the previously selected row is not left
            // behind.
            noteTextBox.Text = view.Row.IsNull("Note") ? string.Empty : view.Row["Note"].ToString();
        }
    }
}
