/*
 * Builds a WinForms month strip: a 910-pixel-wide grid of 31 day columns, 30 pixels each, starting
 * the day after StartDate, with one 25-pixel row per id in ProductId. Callers set the write-only
 * properties and then call Loading. Loading rebuilds the designer controls and draws the row
 * backgrounds, an optional FromDate–ToDate band, the day separators and the day labels. It then
 * fills the calendar table once per id and adds a coloured bar and a name label for each row read.
 * The table adapters share the connection opened in the constructor, and the bar colours come from
 * SettingsValue, which is reloaded on every Loading call.
 */
#pragma warning disable CS1591, CS8618, CS8622, CS8602

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Leasing.Forms {
    
    
    /// <summary>
    /// Width stays at the designer's 915 pixels; only the height changes with the number of rows.
    /// </summary>
    public class TimeStripMonth : System.Windows.Forms.UserControl {
        
        /// <summary>
        /// Designer row at y 25; Loading uses its Y as the top of row 0, so the bars for id i land
        /// at 25 + i*25.
        /// </summary>
        private System.Windows.Forms.Panel FullPanel1;
        
        /// <summary>
        /// Vertical 2-pixel borders at x 0 (this one) and x 910 (endDatePanel); Loading stretches
        /// both to cover every row.
        /// </summary>
        private System.Windows.Forms.Panel startDatePanel;
        
        private System.Windows.Forms.Panel endDatePanel;
        
        private Cobra.Custom.DateLabel startDateLabel;
        
        private Cobra.Custom.DateLabel endDateLabel;
        
        private System.Windows.Forms.Panel TimeLinePanel;
        
        /// <summary>
        /// Placeholder texts and positions are replaced in Loading by the names of StartDate's
        /// month and the month after it.
        /// </summary>
        private System.Windows.Forms.Label month2Label;
        
        private System.Windows.Forms.Label month1Label;
        
        // -------------------------------------------------------------
        #region Constructor, Distructor

        public TimeStripMonth() {
            InitializeComponent();
            // One connection is opened here and shared by both table adapters for the life of the
            // control; Dispose closes it.
            this.workConnection = Cobra.Db.ConnectionManager.GetSqlConnection();
            workConnection.Open();
            this.leasingCalendarTableAdapter.Connection = workConnection;
            this.leasingProductTableAdapter.Connection = workConnection;

            // Indexed by Month - 1; Loading reads the following month with Month % 12, so for
            // December it wraps to index 0.
            this.monthList.Add("január");
            this.monthList.Add("február");
            this.monthList.Add("március");
            this.monthList.Add("április");
            this.monthList.Add("május");
            this.monthList.Add("június");
            this.monthList.Add("július");
            this.monthList.Add("augusztus");
            this.monthList.Add("szeptember");
            this.monthList.Add("október");
            this.monthList.Add("november");
            this.monthList.Add("december");

            mSpaceHeight = 0;
        }

        #endregion        
        // -------------------------------------------------------------
        #region User Properties (Public)

        public int SpaceHeight {
            // Read only by Loading: the grid is padded with grey rows until it has (SpaceHeight -
            // 50) / 25 + 1 rows.
            set {
                this.mSpaceHeight = value;
            }
        }

        public bool HideName {
            set {
                this.mHideName = value;
            }
        }

        /// <summary>
        /// A set FromDate alone decides whether the range band is drawn; Loading then reads
        /// ToDate's value as well, so both have to be set together.
        /// </summary>
        public DateTime FromDate {
            set {
                this.mFromDate = value;
            }
        }

        public DateTime ToDate {
            set {
                this.mToDate = value;
            }
        }
        
        /// <summary>
        /// IsProduct takes precedence over IsWorker when both are true; with neither set, the ids
        /// are loaded as projects.
        /// </summary>
        public bool IsProduct {
            set {
                this.mIsProduct = value;
            }
        }

        public bool IsWorker {
            set {
                this.mIsWorker = value;
            }
        }

        #endregion
        
        // -------------------------------------------------------------
        #region User Properties (Private)

        #region ProductId

        [Category("Lorlalia")]
        [Description("Az adatokat tartalmazó termék")]
        [DefaultValue(null)]
        public List<int> ProductId {
            get {
                // Returns the stored list itself, so ids added to it are seen by the next Loading
                // call.
                return mProductId;
            }
            set {
                this.mProductId = value;
            }
        }

        private List<int> mProductId = new List<int>();

        #endregion      
  
        #region DateRange

        [Category("Lorlalia")]
        [Description("Az idővonal időszaka")]
        [DefaultValue(null)]
        public int DateRange {
            get {
                return mDateRange;
            }
            set {
                this.mDateRange = value;
            }
        }

        private int mDateRange = 0;
        #endregion      

        #region RefDate

        [Category("Lorlalia")]
        [Description("Viszonyítási dátum")]
        [DefaultValue(null)]
        public DateTime RefDate {
            get {
                return mRefDate;
            }
            set {
                this.mRefDate = value;
            }
        }
        
        private DateTime mRefDate = DateTime.Today;
        #endregion      
        
        #region StartDate

        [Category("Lorlalia")]
        [Description("Induló dátum")]
        [DefaultValue(null)]
        public DateTime StartDate {
            get {
                return mStartDate;
            }
            set {
                this.mStartDate = value;
            }
        }
        
        private DateTime mStartDate = DateTime.Today;
        #endregion 
       
        #endregion 

        // -------------------------------------------------------------
        #region Local variables

        TimeLineDataSet timeLineDataSet = new TimeLineDataSet();
        Leasing.Forms.TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter leasingCalendarTableAdapter = new Leasing.Forms.TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter();
        Leasing.Forms.TimeLineDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter = new Leasing.Forms.TimeLineDataSetTableAdapters.LeasingProductTableAdapter();
        
        SettingsValue settingsValue = new SettingsValue();
        SqlConnection workConnection = new SqlConnection();
        List<string> monthList = new List<string>(), partnerList = new List<string>();

        int mSpaceHeight = 0;
        bool mHideName = false;
        DateTime? mFromDate = null, mToDate = null;
        bool mIsProduct = false, mIsWorker = false;

        #endregion
        // -------------------------------------------------------------
        #region User event (Public)
        
        public void Loading() {
            // Disposing the controls, Controls.Clear and InitializeComponent rebuild the designer
            // controls from scratch, so Loading can be called again. Height is not reset, though,
            // so it grows by 25 per id on every call.
            settingsValue.Load();
            // Runs backwards so that controls leaving the collection as they are disposed do not
            // shift the indexes still to visit.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
                this.Controls[i].Dispose();
            this.Controls.Clear();
            // InitializeComponent also sets Size to 915 by 90, so the height added below starts
            // from 90: three ids give 90 + 75 = 165.
            this.InitializeComponent();

            int lFullPanels = mProductId.Count;
            this.Height += lFullPanels * 25;
            CreateFullPanels(lFullPanels, Color.FromArgb(249, 247, 242), 0);

            // Integer division: SpaceHeight 150 gives 100 / 25 + 1 = 5 rows, while the default 0
            // gives -50 / 25 + 1 = -1, so no padding.
            int lSpaceLines = (mSpaceHeight - 50) / 25 + 1;

            int lEmptyRow = lSpaceLines - lFullPanels;
            if (lEmptyRow > 0) {
                for (int i = 0; i < lEmptyRow; i++) {
                    CreateFullPanels(lEmptyRow, Color.FromArgb(239, 239, 239), lFullPanels * 25);
                }
            }

            // Row count the borders and separators must span: the id count, at least 1, raised to
            // lSpaceLines when padding is drawn. Two ids with SpaceHeight 150 give 5.
            int lDatePanelHeight = lFullPanels;
            if (lFullPanels == 0) lDatePanelHeight = 1;
            if (lFullPanels < lSpaceLines) lDatePanelHeight = lSpaceLines;

            int lRangeWeight = 0;
            if (mFromDate.HasValue) {
                // Width covers both ends inclusively: a two-day range gives 30 * (1 + 1) = 60
                // pixels.
                lRangeWeight = 30 * ((mToDate.Value - mFromDate.Value).Days+1);
                // The same x rule as the bars: a FromDate three days after StartDate starts at (3
                // - 1) * 30 = 60, the left edge of column 2.
                CreateRangePanel(((mFromDate.Value-mStartDate).Days-1) * 30, lRangeWeight, lFullPanels);
            }

            startDateLabel.Text = mStartDate.ToShortDateString();
            // The end label shows StartDate plus 182 days, although the grid itself spans only 31
            // days.
            endDateLabel.Text = (this.StartDate.AddDays(182)).ToShortDateString();

            month1Label.Text = monthList[mStartDate.Month - 1];
            // Integer division: day 10 gives 20 / 2 * 30 - 30 = 270, and day 31 gives -1 / 2 = 0,
            // so -30.
            month1Label.Location = new Point((30 - mStartDate.Day) / 2 * 30 - 30, 0);

            month2Label.Text = monthList[mStartDate.Month % 12];
            // Day 10 gives 910 - 5 * 30 = 760; later start days move the next month's name further
            // left.
            month2Label.Location = new Point(910 - ((mStartDate.Day / 2) * 30), 0);

            // 33 pixels cover the header and the first row, and each further row adds 25: five
            // rows give 33 + 4 * 25 = 133.
            startDatePanel.Height = 33 + (lDatePanelHeight - 1) * 25;
            endDatePanel.Height = 33 + (lDatePanelHeight-1) * 25;

            int lWidth = 30;
            int lDay = mStartDate.Day;
            // Column i spans x i*30+1 to i*30+29, and its separator is drawn at 30 + i*30, on its
            // right edge.
            for (int i = 0; i < 31; i++) {
                // Passing the row count minus one makes the separators exactly as tall as the two
                // border panels.
                Font lFont = CreateDaySeparate(lWidth + (i * 30), "DayPanel_" + i.ToString(), lDatePanelHeight-1, true);

                // The column shows the real date StartDate + i + 1, so a new month restarts at 1.
                // At the change, an extra separator in the month-change colour is drawn one column
                // to the left.
                DateTime lDate = mStartDate.AddDays(i + 1);
                lDay = lDate.Day;
                if (lDay == 1)
                    lFont = CreateDaySeparate(lWidth - 30 + (i * 30), "DayPanel_" + i.ToString(), lDatePanelHeight - 1, false);

                Label lLabel = new Label();
                lLabel.AutoSize = false;
                lLabel.Location = new Point(i * 30 + 1, 11);
                lLabel.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                lLabel.Name = "DayLabel_" + (i + 1).ToString();
                lLabel.Size = new Size(28, 13);
                lLabel.TabIndex = 53;
                lLabel.BackColor = Color.FromArgb(249, 247, 242);
                lLabel.ForeColor = Color.FromArgb(128, 128, 128);
                lLabel.Text = lDay.ToString();
                lLabel.TextAlign = ContentAlignment.MiddleCenter;
                // Today is highlighted in its own column only.
                if (lDate.Date == DateTime.Today) {
                    lLabel.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
                    lLabel.ForeColor = Color.White;
                    lLabel.BackColor = Color.FromArgb(0, 175, 0);
                }
                TimeLinePanel.Controls.Add(lLabel);
                lLabel.BringToFront();
            }

            // Index i is the grid row, so the order of ProductId decides the order of rows from
            // the top.
            for (int i = 0; i < mProductId.Count; i++) {
                // The chosen query fills the shared LeasingCalendar table, which the loop below
                // reads for this id.
                if (mIsProduct)
                    leasingCalendarTableAdapter.FillByProduct(timeLineDataSet.LeasingCalendar, this.mProductId[i]);
                else if (mIsWorker)
                    this.leasingCalendarTableAdapter.FillByWorker(this.timeLineDataSet.LeasingCalendar, this.mProductId[i]);
                else
                    this.leasingCalendarTableAdapter.FillByProject(this.timeLineDataSet.LeasingCalendar, this.mProductId[i]);

                foreach (TimeLineDataSet.LeasingCalendarRow lRow in timeLineDataSet.LeasingCalendar.Rows) {
                    if (!lRow.IsStartDateNull()) {
                        // x uses the same rule as the day labels, and the width counts both ends:
                        // with StartDate the 1st, a row from the 3rd to the 5th gives x (2 - 1) *
                        // 30 = 30 and width (2 + 1) * 30 = 90.
                        this.CreatePanel(lRow.LeasingStatus, (((lRow.StartDate - StartDate).Days - 1) * 30), FullPanel1.Location.Y + (i * 25), (((lRow.EndDate - lRow.StartDate).Days+1) * 30), "ColorPanel_" + lRow.Id.ToString(), lRow.ToolstripName);
                    }

                    // One label is added per calendar row, including rows without a StartDate, at
                    // y 27 + i*25 inside row i.
                    CreateProductLabel(5, (27 + i * 25), lRow.Name, lRow.Identifier);
                }

                // Horizontal line at y 24, under the day-number header.
                Panel lSepPanel2 = new Panel();
                lSepPanel2.Name = "SepPanel_998";
                lSepPanel2.BackColor = Color.LightGray;
                lSepPanel2.BorderStyle = BorderStyle.FixedSingle;
                lSepPanel2.Location = new System.Drawing.Point(1, 24);
                lSepPanel2.Size = new System.Drawing.Size(910, 1);
                lSepPanel2.BorderStyle = BorderStyle.None;
                TimeLinePanel.Controls.Add(lSepPanel2);

                Panel lSepPanel1 = new Panel();
                lSepPanel1.Name = "SepPanel_999";
                lSepPanel1.BackColor = Color.LightGray;
                lSepPanel1.BorderStyle = BorderStyle.FixedSingle;
                // Lower edge of the last row: five rows put it at 25 + 125 = 150.
                lSepPanel1.Location = new System.Drawing.Point(1, 25+(25*lDatePanelHeight));
                lSepPanel1.Size = new System.Drawing.Size(910, 1);
                lSepPanel1.BorderStyle = BorderStyle.None;
                TimeLinePanel.Controls.Add(lSepPanel1);

                // Raised last, so the border lines stay above the bars and bands drawn over them.
                startDatePanel.BringToFront();
                endDatePanel.BringToFront();
            }
        }

        #endregion
        // -------------------------------------------------------------
        #region User event (Private)

        private void CreatePanel(int pStatus, int pX, int pY, int pWidth, string pName, string pToolTipText) {
            Panel lPanel = new Panel();
            TimeLinePanel.Controls.Add(lPanel);
            
            // Only the Engaged status gets EngagedColor; every other status value is drawn in
            // OrderedColor.
            if( pStatus == (int)LeasingEnum.CalendarStatus.Value.Engaged )
                lPanel.BackColor = Color.FromArgb( settingsValue.EngagedColor );
            else
                lPanel.BackColor = Color.FromArgb( settingsValue.OrderedColor );

            lPanel.Name = pName;
            // The 1-pixel offset and 23-pixel height keep the bar inside its 25-pixel row, clear
            // of the separator line above.
            lPanel.Location = new Point(pX, pY+1);
            lPanel.Size = new Size(pWidth, 23);
            lPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lPanel.Visible = true;
            lPanel.BringToFront();
            
            System.Windows.Forms.ToolTip lToolTip = new System.Windows.Forms.ToolTip();
            // A new Container is used so that lPanel.Container is not null when the tooltip is
            // added to it.
            System.ComponentModel.Container lContainer = new System.ComponentModel.Container();
            lContainer.Add(lPanel);
            lPanel.Container.Add(lToolTip);
            lToolTip.SetToolTip(lPanel, pToolTipText);
            // The tooltip goes with its bar.
            lPanel.Disposed += delegate { lToolTip.Dispose(); };
        }

        /// <summary>
        /// pSameMonth true draws an ordinary light-grey day separator. False draws the darker
        /// month-change colour. The height follows the same 33 + rows*25 rule as the date panels.
        /// </summary>
        private Font CreateDaySeparate(int pX, string pName, int pPanelNr, bool pSameMonth) {
            Panel lPanel = new Panel();
            TimeLinePanel.Controls.Add(lPanel);
            if( pSameMonth )
                lPanel.BackColor = Color.LightGray;
            else
                lPanel.BackColor = Color.FromArgb(168, 172, 150);
            // y 17 is the same top as the border panels, so the separators start just under the
            // day labels.
            lPanel.Location = new Point(pX,17);
            lPanel.Name = pName;
            lPanel.Size = new System.Drawing.Size(2, 33 + (pPanelNr*25));
            lPanel.BringToFront();

            return lPanel.Font;
        }

        /// <summary>
        /// For row i, a grey line goes at 25*(i+1) + pCorrY and a 24-pixel fill right under it. For
        /// example, pCorrY = 50 after two id rows puts the first padding row's line at y 75.
        /// </summary>
        private void CreateFullPanels(int pPanelNr, Color pColor, int pCorrY) {

            for (int i = 0; i < pPanelNr; i++) {
                Panel lSepPanel = new Panel();
                lSepPanel.Name = "SepPanel_" + i.ToString();
                lSepPanel.BackColor = Color.Gray;
                lSepPanel.Location = new System.Drawing.Point(1, (25 * (i+1))+pCorrY);
                lSepPanel.Size = new System.Drawing.Size(910, 1);
                lSepPanel.BorderStyle = BorderStyle.None;
                TimeLinePanel.Controls.Add(lSepPanel);

                Panel lPanel = new Panel();
                lPanel.Name = "FullPanel_" + i.ToString();
                lPanel.BackColor = pColor;
                lPanel.Location = new System.Drawing.Point(1, (25 * (i+1))+1+pCorrY);
                lPanel.Size = new System.Drawing.Size(910, 24);
                lPanel.BorderStyle = BorderStyle.None;
                TimeLinePanel.Controls.Add(lPanel);
            }
        }

        /// <summary>
        /// One band is drawn per id row at the same y as its fill panel and is raised above it; the
        /// padding rows get no band.
        /// </summary>
        private void CreateRangePanel(int pX, int pRangeWeight, int pPanelNr) {
            for (int i=0; i< pPanelNr; i++ ) {
                Panel lPanel = new Panel();
                lPanel.Name = "FullPanel_" + (i + 1000).ToString();
                lPanel.BackColor = Color.FromArgb(255, 255, 192);
                lPanel.Location = new System.Drawing.Point(pX, (25 * (i + 1)) + 1);
                lPanel.Size = new System.Drawing.Size(pRangeWeight, 24);
                lPanel.BorderStyle = BorderStyle.None;
                TimeLinePanel.Controls.Add(lPanel);
                lPanel.BringToFront();
            }
        }

        /// <summary>
        /// The serial number is appended in brackets only when it is non-empty; otherwise only the
        /// name is shown.
        /// </summary>
        private void CreateProductLabel(int pX, int pY, string pProductName, string pSerialNumber) {
            Label lLabel = new Label();
            lLabel.AutoSize = true;
            // The 3- and 5-pixel offsets place the text inside the row: row 0 gets pY 27, so y 32.
            lLabel.Location = new Point(pX+3, pY+5);
            lLabel.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lLabel.Name = "labelProductName";
            lLabel.Size = new Size(150, 13);
            lLabel.TabIndex = 53;
            lLabel.BackColor = Color.FromArgb(249, 247, 242);
            lLabel.ForeColor = Color.FromArgb(80, 80, 80);
            if (pSerialNumber.Length > 0)
                lLabel.Text = pProductName + " [" + pSerialNumber + "]";
            else
                lLabel.Text = pProductName;
            TimeLinePanel.Controls.Add(lLabel);
            lLabel.BringToFront();
        }

        #endregion

        // -------------------------------------------------------------

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && components != null)) {
                components.Dispose();
            }
            // The connection opened in the constructor is closed with the control.
            if (disposing)
                workConnection.Close();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Rebuilds the fixed frame of the grid; it runs in the constructor and again at each
        /// Loading. The date labels stay hidden even after Loading sets their text.
        /// </summary>
        private void InitializeComponent() {
            this.FullPanel1 = new System.Windows.Forms.Panel();
            this.startDatePanel = new System.Windows.Forms.Panel();
            this.endDatePanel = new System.Windows.Forms.Panel();
            this.startDateLabel = new Cobra.Custom.DateLabel();
            this.endDateLabel = new Cobra.Custom.DateLabel();
            this.TimeLinePanel = new System.Windows.Forms.Panel();
            this.month2Label = new System.Windows.Forms.Label();
            this.month1Label = new System.Windows.Forms.Label();
            this.TimeLinePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FullPanel1
            // 
            this.FullPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.FullPanel1.Location = new System.Drawing.Point(1, 25);
            this.FullPanel1.Name = "FullPanel1";
            this.FullPanel1.Size = new System.Drawing.Size(910, 25);
            this.FullPanel1.TabIndex = 1;
            // 
            // startDatePanel
            // 
            this.startDatePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.startDatePanel.Location = new System.Drawing.Point(0, 17);
            this.startDatePanel.Name = "startDatePanel";
            this.startDatePanel.Size = new System.Drawing.Size(2, 33);
            this.startDatePanel.TabIndex = 7;
            // 
            // endDatePanel
            // 
            this.endDatePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.endDatePanel.Location = new System.Drawing.Point(910, 17);
            this.endDatePanel.Name = "endDatePanel";
            this.endDatePanel.Size = new System.Drawing.Size(2, 33);
            this.endDatePanel.TabIndex = 8;
            // 
            // startDateLabel
            // 
            this.startDateLabel.Location = new System.Drawing.Point(0, -1);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(61, 13);
            this.startDateLabel.TabIndex = 9;
            this.startDateLabel.Text = "2016.10.03";
            this.startDateLabel.Visible = false;
            // 
            // endDateLabel
            // 
            this.endDateLabel.Location = new System.Drawing.Point(854, -1);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(61, 13);
            this.endDateLabel.TabIndex = 10;
            this.endDateLabel.Text = "2016.10.03";
            this.endDateLabel.Visible = false;
            // 
            // TimeLinePanel
            // 
            this.TimeLinePanel.Controls.Add(this.month2Label);
            this.TimeLinePanel.Controls.Add(this.month1Label);
            this.TimeLinePanel.Controls.Add(this.endDatePanel);
            this.TimeLinePanel.Controls.Add(this.endDateLabel);
            this.TimeLinePanel.Controls.Add(this.FullPanel1);
            this.TimeLinePanel.Controls.Add(this.startDateLabel);
            this.TimeLinePanel.Controls.Add(this.startDatePanel);
            this.TimeLinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeLinePanel.Location = new System.Drawing.Point(0, 0);
            this.TimeLinePanel.Name = "TimeLinePanel";
            this.TimeLinePanel.Size = new System.Drawing.Size(915, 90);
            this.TimeLinePanel.TabIndex = 11;
            // 
            // month2Label
            // 
            this.month2Label.AutoSize = true;
            this.month2Label.Location = new System.Drawing.Point(649, 0);
            this.month2Label.Name = "month2Label";
            this.month2Label.Size = new System.Drawing.Size(43, 13);
            this.month2Label.TabIndex = 14;
            this.month2Label.Text = "Február";
            // 
            // month1Label
            // 
            this.month1Label.AutoSize = true;
            this.month1Label.Location = new System.Drawing.Point(355, 0);
            this.month1Label.Name = "month1Label";
            this.month1Label.Size = new System.Drawing.Size(39, 13);
            this.month1Label.TabIndex = 13;
            this.month1Label.Text = "Január";
            // 
            // TimeStripMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeLinePanel);
            this.Name = "TimeStripMonth";
            this.Size = new System.Drawing.Size(915, 90);
            this.TimeLinePanel.ResumeLayout(false);
            this.TimeLinePanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore CS1591, CS8618, CS8622, CS8602
