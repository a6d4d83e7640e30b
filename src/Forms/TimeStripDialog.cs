/*
 * A base form listing selectable items on the left and drawing the checked ones on a half-year
 * timeline and a monthly timeline on two tabs. Subclasses pick products, workers or projects
 * through the protected constructor's flags and supply the list by overriding LoadItems, usually
 * with Query. On Shown the start date moves to the month of FromDate if set, the list is refilled
 * with every item checked, and both strips are drawn; the button redraws with the current checks
 * and date. FromDate and ToDate are write-only and only reach the strips when both are set before
 * a draw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Db;
using Lorlalia.Util;

namespace Leasing.Forms
{
    /// <summary>
    /// Idővonal ablakok közös része (termék, ügylet, munkatárs adatok): a bal oldali listában
    /// kijelölt tételek foglaltsága féléves (TimeStrip) és havi (TimeStripMonth) idővonalon.
    /// </summary>
    public class TimeStripDialog : Form
    {
        protected Panel filterPanel;
        protected Label startDateLabel;
        protected DateTimePicker startDateEdit;
        protected Button showBtn;
        protected CheckedListBox itemListBox;
        protected TabControl tabControl;
        protected TabPage halfYearPage;
        protected TabPage monthPage;
        protected Panel halfYearPanel;
        protected Panel monthPanel;
        protected TimeStrip timeStrip;
        protected TimeStripMonth timeStripMonth;

        private bool mIsProduct;
        private bool mIsWorker;
        private DateTime? mFromDate = null;
        private DateTime? mToDate = null;
        /// <summary>
        /// Captured once after InitializeComponent; ShowTimeStrips restores both heights before
        /// each redraw so every draw starts from the designer height.
        /// </summary>
        private int timeStripHeight;
        private int timeStripMonthHeight;

        /// <summary>
        /// Does not call InitializeComponent, so the controls stay null and no Shown handler is
        /// attached.
        /// </summary>
        public TimeStripDialog()
        {
        }

        /// <param name="title">ablak címe</param>
        /// <param name="isProduct">termékek foglaltsága</param>
        /// <param name="isWorker">munkatársak elfoglaltsága (ha egyik sem: ügyletek)</param>
        protected TimeStripDialog(string title, bool isProduct, bool isWorker)
        {
            mIsProduct = isProduct;
            mIsWorker = isWorker;
            InitializeComponent();
            Text = title;
            // Must follow InitializeComponent, which creates both strips.
            timeStripHeight = timeStrip.Height;
            timeStripMonthHeight = timeStripMonth.Height;
        }

        /// <summary>
        /// A tervezett időszak kezdete (kiemelve az idővonalon)
        /// </summary>
        public DateTime FromDate
        {
            // Read when the form is shown and on every redraw, so set it before Show.
            set { mFromDate = value; }
        }

        /// <summary>
        /// A tervezett időszak vége
        /// </summary>
        public DateTime ToDate
        {
            set { mToDate = value; }
        }

        /// <summary>
        /// Controls are added to the form in the order tab control, list, filter panel; WinForms
        /// docks from the last added, so the panel takes the top, the list the left and the tabs
        /// fill the rest. The start date defaults to the first day of the current month.
        /// </summary>
        private void InitializeComponent()
        {
            this.filterPanel = new Panel();
            this.startDateLabel = new Label();
            this.startDateEdit = new DateTimePicker();
            this.showBtn = new Button();
            this.itemListBox = new CheckedListBox();
            this.tabControl = new TabControl();
            this.halfYearPage = new TabPage();
            this.monthPage = new TabPage();
            this.halfYearPanel = new Panel();
            this.monthPanel = new Panel();
            this.timeStrip = new TimeStrip();
            this.timeStripMonth = new TimeStripMonth();
            this.filterPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.halfYearPage.SuspendLayout();
            this.monthPage.SuspendLayout();
            this.halfYearPanel.SuspendLayout();
            this.monthPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = Color.FromArgb(249, 247, 242);
            this.filterPanel.Controls.Add(this.startDateLabel);
            this.filterPanel.Controls.Add(this.startDateEdit);
            this.filterPanel.Controls.Add(this.showBtn);
            this.filterPanel.Dock = DockStyle.Top;
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new Size(1200, 36);
            this.filterPanel.TabIndex = 0;
            // 
            // startDateLabel
            // 
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Location = new Point(8, 11);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Text = "Kezdő dátum:";
            // 
            // startDateEdit
            // 
            this.startDateEdit.Format = DateTimePickerFormat.Short;
            this.startDateEdit.Location = new Point(90, 8);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Size = new Size(100, 21);
            this.startDateEdit.TabIndex = 0;
            this.startDateEdit.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // 
            // showBtn
            // 
            this.showBtn.Location = new Point(200, 7);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new Size(90, 23);
            this.showBtn.TabIndex = 1;
            this.showBtn.Text = "Megjelenítés";
            this.showBtn.Click += new EventHandler(this.showBtn_Click);
            // 
            // itemListBox
            // 
            this.itemListBox.CheckOnClick = true;
            this.itemListBox.Dock = DockStyle.Left;
            this.itemListBox.IntegralHeight = false;
            this.itemListBox.Name = "itemListBox";
            this.itemListBox.Size = new Size(220, 500);
            this.itemListBox.TabIndex = 1;
            // 
            // timeStrip
            // 
            this.timeStrip.Location = new Point(0, 0);
            this.timeStrip.Name = "timeStrip";
            // 
            // halfYearPanel
            // 
            this.halfYearPanel.AutoScroll = true;
            this.halfYearPanel.Controls.Add(this.timeStrip);
            this.halfYearPanel.Dock = DockStyle.Fill;
            this.halfYearPanel.Name = "halfYearPanel";
            // 
            // halfYearPage
            // 
            this.halfYearPage.Controls.Add(this.halfYearPanel);
            this.halfYearPage.Name = "halfYearPage";
            this.halfYearPage.Text = "Féléves idővonal";
            // 
            // timeStripMonth
            // 
            this.timeStripMonth.Location = new Point(0, 0);
            this.timeStripMonth.Name = "timeStripMonth";
            // 
            // monthPanel
            // 
            this.monthPanel.AutoScroll = true;
            this.monthPanel.Controls.Add(this.timeStripMonth);
            this.monthPanel.Dock = DockStyle.Fill;
            this.monthPanel.Name = "monthPanel";
            // 
            // monthPage
            // 
            this.monthPage.Controls.Add(this.monthPanel);
            this.monthPage.Name = "monthPage";
            this.monthPage.Text = "Havi idővonal";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.halfYearPage);
            this.tabControl.Controls.Add(this.monthPage);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 2;
            // 
            // TimeStripDialog
            // 
            this.ClientSize = new Size(1200, 560);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.itemListBox);
            this.Controls.Add(this.filterPanel);
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.TimeStripDialog_Shown);
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.halfYearPanel.ResumeLayout(false);
            this.monthPanel.ResumeLayout(false);
            this.halfYearPage.ResumeLayout(false);
            this.monthPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A választható tételek (Id, Name oszlopokkal)
        /// </summary>
        protected virtual DataTable LoadItems()
        {
            // The base version returns an empty table, so the list stays empty unless a subclass
            // overrides it.
            return new DataTable();
        }

        /// <summary>
        /// Lekérdezés egy táblába (paraméterek: "@Nev", érték párok)
        /// </summary>
        protected static DataTable Query(string select, params object[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(select, ConnectionManager.GetSqlConnection()))
            {
                // Parameters come as name/value pairs: ("@Id", 5) adds one parameter; a trailing
                // value without a partner is skipped.
                for (int i = 0; i + 1 < parameters.Length; i += 2)
                    da.SelectCommand.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                da.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// A lista újratöltése; minden tétel kijelölve
        /// </summary>
        protected void ItemsRefill()
        {
            // LoadItems runs before Clear, so if it throws the previous list stays. Each row needs
            // an int Id and a Name column, or the unboxing cast fails.
            DataTable table = LoadItems();
            itemListBox.Items.Clear();
            foreach (DataRow row in table.Rows)
                itemListBox.Items.Add(new CustomComboBoxItem((int)row["Id"], row["Name"].ToString()), true);
        }

        private void TimeStripDialog_Shown(object sender, EventArgs e)
        {
            try
            {
                // A tervezett időszak hónapjától indul az idővonal
                if (mFromDate.HasValue)
                    startDateEdit.Value = new DateTime(mFromDate.Value.Year, mFromDate.Value.Month, 1);
                ItemsRefill();
                ShowTimeStrips();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ShowTimeStrips();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A kijelölt tételek idővonalainak kirajzolása
        /// </summary>
        protected void ShowTimeStrips()
        {
            // With nothing checked the list is empty and the strips are loaded with no ids.
            List<int> ids = new List<int>();
            foreach (CustomComboBoxItem item in itemListBox.CheckedItems)
                ids.Add(item.Id);

            timeStrip.Height = timeStripHeight;
            timeStrip.ProductId = ids;
            timeStrip.IsProduct = mIsProduct;
            timeStrip.IsWorker = mIsWorker;
            timeStrip.StartDate = startDateEdit.Value.Date;
            timeStrip.RefDate = DateTime.Today;
            timeStrip.SpaceHeight = halfYearPanel.Height;
            timeStrip.HideName = false;

            timeStripMonth.Height = timeStripMonthHeight;
            // A separate copy, so the two strips do not share one list instance.
            timeStripMonth.ProductId = new List<int>(ids);
            timeStripMonth.IsProduct = mIsProduct;
            timeStripMonth.IsWorker = mIsWorker;
            timeStripMonth.StartDate = startDateEdit.Value.Date;
            timeStripMonth.RefDate = DateTime.Today;
            timeStripMonth.SpaceHeight = monthPanel.Height;
            timeStripMonth.HideName = false;

            // FromDate alone is not enough; both ends are needed before the highlighted period is
            // passed on.
            if (mFromDate.HasValue && mToDate.HasValue)
            {
                timeStrip.FromDate = mFromDate.Value;
                timeStrip.ToDate = mToDate.Value;
                timeStripMonth.FromDate = mFromDate.Value;
                timeStripMonth.ToDate = mToDate.Value;
            }

            // Called last, after every property on both strips has been set.
            timeStrip.Loading();
            timeStripMonth.Loading();
        }
    }
}
