/*
 * Draws a leasing timeline as a user control: a 910-pixel strip covering 182 days from StartDate
 * at 5 px per day, with one row per id in ProductId, grey filler rows up to the height set by
 * SpaceHeight, a yellow FromDate–ToDate band and a red marker at RefDate. Callers set the
 * write-only properties and then call Loading, which throws away every child control, reruns the
 * designer layout and adds the dynamic panels. For each id it fills the LeasingCalendar table
 * through an adapter on the single SqlConnection opened in the constructor. It then draws each
 * booking as a coloured bar with a tooltip, along with month separators and month names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;

using Cobra.Db;
using Cobra.Enumertaion;

using System.Data.Common;

using Lorlalia.Util;

namespace Leasing.Forms
{
    public partial class TimeStrip : UserControl
    {
        #region Privát változók
        /// <summary>
        /// The typed dataset whose LeasingCalendar table is refilled for each id in Loading.
        /// </summary>
        private  TimeLineDataSet timeLineDataSet = new TimeLineDataSet();
        /// <summary>
        /// Both adapters are pointed at workConnection in the constructor.
        /// </summary>
        private TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter leasingCalendarTableAdapter = new TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter();
        private TimeLineDataSetTableAdapters.LeasingProductTableAdapter leasingProductTableAdapter = new TimeLineDataSetTableAdapters.LeasingProductTableAdapter();

        /// <summary>
        /// Reloaded at the start of every Loading call; it supplies the engaged and ordered bar
        /// colours as ARGB ints.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Replaced in the constructor by the connection from ConnectionManager, which is opened
        /// there and closed in Dispose.
        /// </summary>
        private SqlConnection workConnection = new SqlConnection();

        /// <summary>
        /// Index 0 is January, so month number m is read as monthList[m - 1].
        /// </summary>
        private List<string> monthList = new List<string>();       
        private List<string> partnerList = new List<string>();
        /// <summary>
        /// Available height in pixels; Loading turns it into a row count as (mSpaceHeight - 50) /
        /// 25.
        /// </summary>
        private int mSpaceHeight = 0;
        private bool mHideName = false;
        /// <summary>
        /// Stays null until its setter runs; the range band is drawn only when both dates have been
        /// set.
        /// </summary>
        private DateTime? mFromDate = null;
        private DateTime? mToDate = null;
        /// <summary>
        /// When true, this overrides mIsWorker in choosing the calendar query.
        /// </summary>
        private bool mIsProduct = true;
        private bool mIsWorker = false;
        private int mWorkerId = 0;
        /// <summary>
        /// Holds product, worker or project ids depending on the flags, with one timeline row per
        /// entry.
        /// </summary>
        private List<int> mProductId = new List<int>();
        private int mDateRange = 0;
        /// <summary>
        /// Date of the red marker.
        /// </summary>
        private DateTime mRefDate = DateTime.Today;
        /// <summary>
        /// Date at x 0 of the strip; every x position is (date - mStartDate).Days * 5.
        /// </summary>
        private DateTime mStartDate = DateTime.Today;
        #endregion

        /// <summary>
        /// The connection is opened here and stays open for the life of the control. The table
        /// adapters use it directly, so they must be given it before any Fill call.
        /// </summary>
        public TimeStrip()
        {
            InitializeComponent();

            workConnection = ConnectionManager.GetSqlConnection();       
            workConnection.Open();

            leasingCalendarTableAdapter.Connection = workConnection;
            leasingProductTableAdapter.Connection = workConnection;

            //Initialize month names            
            monthList.Add("január");            //1
            monthList.Add("február");           //2
            monthList.Add("március");           //3
            monthList.Add("április");           //4
            monthList.Add("május");             //5
            monthList.Add("június");            //6
            monthList.Add("július");            //7
            monthList.Add("augusztus");         //8
            monthList.Add("szeptember");        //9
            monthList.Add("október");           //10
            monthList.Add("november");          //11
            monthList.Add("december");          //12

            mSpaceHeight = 0;
        }
         
        #region Saját metódusok
        /// <summary>
        /// Like the other write-only setters, the value takes effect only the next time Loading
        /// runs.
        /// </summary>
        public int SpaceHeight
        {
            set
            {
                this.mSpaceHeight = value;
            }
        }

        public bool HideName
        {
            set
            {
                this.mHideName = value;
            }
        }

        public DateTime FromDate
        {
            set
            {
                this.mFromDate = value;
            }
        }

        public DateTime ToDate
        {
            set
            {
                this.mToDate = value;
            }
        }

        /// <summary>
        /// Must not be null when Loading runs, because Loading reads its Count. The getter returns
        /// the live list, so changes made through it also show up on the next Loading.
        /// </summary>
        [Category("Lorlalia"),
        Description("Az adatokat tartalmazó termék")]
        [DefaultValue(null)]
        public List<int> ProductId
        {
            get
            {
                return mProductId;
            }
            set
            {
                mProductId = value;
            }
        }

        /// <summary>
        /// When true, ids are queried as products whatever IsWorker says; when false, IsWorker
        /// picks between the worker query and the project query.
        /// </summary>
        public bool IsProduct
        {
            set
            {
                this.mIsProduct = value;
            }
        }
        
        public bool IsWorker
        {
            set
            {
                this.mIsWorker = value;
            }
        }
        
        
        public int WorkerId
        {
            set
            {
                this.mWorkerId = value;
            }
        }        

        [Category("Lorlalia"),
        DefaultValue(null),
        Description("Az idővonal időszaka")]
        public int DateRange
        {
            get
            {
                return mDateRange;
            }
            set
            {
                mDateRange = value;                
            }
        }
        
        [Category("Lorlalia"),
        Description("Viszonyítási dátum")]
        [DefaultValue(null)]
        public DateTime RefDate
        {
            get
            {
                return mRefDate;
            }
            set
            {
                mRefDate = value;
            }
        }

        [Category("Lorlalia"),
        Description("Induló dátum")]
        [DefaultValue(null)]
        public DateTime StartDate
        {
            get
            {
                return mStartDate;
            }
            set
            {
                mStartDate = value;
            }
        }

        /// <summary>
        /// Rebuilds the whole strip from the current property values, so call it again after
        /// changing any of them.
        /// </summary>
        public void Loading()
        {
            settingsValue.Load();

            // Disposing and clearing the controls and rerunning InitializeComponent rebuilds the
            // designer panels and labels, so every call starts from a bare strip before the
            // dynamic panels go on, and the old ones do not keep their handles.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
                this.Controls[i].Dispose();
            this.Controls.Clear();

            InitializeComponent();

            // For example, SpaceHeight 200 gives panelHome (200-50)/25 = 6. The default 0 gives
            // -2, so no filler rows are drawn.
            int panelCounter = mProductId.Count;
            int panelHome = (mSpaceHeight - 50) / 25;            

            // InitializeComponent has just reset Height to 90, so each product adds 25 px: three
            // products give 165.
            this.Height = this.Height + (panelCounter * 25);
            // Product rows are drawn in beige starting under the header at y 25.
            CreateFullPanels(panelCounter, Color.FromArgb(249, 247, 242), 0);

            int panelSpace = panelHome - panelCounter;

            // Grey filler rows are placed below the product rows by the panelCounter*25 offset.
            // They appear only when SpaceHeight leaves room for more rows than there are products.
            if (panelSpace > 0)
            {
                for (int k = 0; k < panelSpace; k++)
                {
                    CreateFullPanels(panelSpace, Color.FromArgb(239, 239, 239), (panelCounter * 25));
                }
            }

            // The number of rows that the vertical lines and the today marker must span: the
            // product count, at least 1, or panelHome when that is larger. Two products with
            // panelHome 6 give 6; no products with panelHome -2 give 1.
            int divPanelNr = panelCounter;
            if (panelCounter == 0) divPanelNr = 1;
            if (panelCounter < panelHome) divPanelNr = panelHome;
                        
            int rangeWeight = 0;

            // The band is placed at 5 px per day and covers only product rows. A range starting 10
            // days after StartDate and lasting 4 days gives x 50 and width 20.
            if ((mToDate != null) && (mFromDate != null))
            {
                rangeWeight = ((mToDate.Value - mFromDate.Value).Days) * 5;
                CreateRangePanel(((mFromDate.Value - mStartDate).Days) * 5, rangeWeight, panelCounter);
            }

            // The marker sits under the last row: with divPanelNr 3 it is at y 100, and its date
            // label is at y 110, 30 px to its left.
            todayPanel.Location = new Point(((mRefDate - mStartDate).Days) * 5, 50 + (divPanelNr - 1) * 25);
            todayDateLabel.Text = mRefDate.ToShortDateString();
            todayDateLabel.Location = new Point(todayPanel.Location.X - 30, 60 + (divPanelNr - 1) * 25);

            startDateLabel.Text = mStartDate.ToShortDateString();
            // 182 days at 5 px per day is 910 px, the x where endDatePanel stands.
            endDateLabel.Text = StartDate.AddDays(182).ToShortDateString();
            // The start and end lines grow by 25 px for each row beyond the first, from their 33
            // px base.
            startDatePanel.Height = 33 + (divPanelNr - 1) * 25;
            endDatePanel.Height = 33 + (divPanelNr - 1) * 25;

            // The month separators, month labels and horizontal lines further down sit inside this
            // loop, so they are redrawn for each product. With an empty ProductId list, the month
            // labels keep their designer text and no separators appear.
            for (int i = 0; i < mProductId.Count; i++)
            {
                if (mIsProduct)
                {
                    this.leasingCalendarTableAdapter.FillByProduct(this.timeLineDataSet.LeasingCalendar, mProductId[i]);
                }
                else
                {
                    if (mIsWorker)
                    {
                        this.leasingCalendarTableAdapter.FillByWorker(this.timeLineDataSet.LeasingCalendar, mProductId[i]);
                    }
                    else
                    {   //Projekt szerinti lekérdezés
                        this.leasingCalendarTableAdapter.FillByProject(this.timeLineDataSet.LeasingCalendar, mProductId[i]);
                    }
                }

                // The bar for product i starts at FullPanel1's y of 25 plus 25 per row, and
                // CreatePanel adds 1. A booking from StartDate+6 to StartDate+10 days gives x 30
                // and width 20. Rows with no StartDate get no bar but still get a name label.
                foreach (TimeLineDataSet.LeasingCalendarRow r in this.timeLineDataSet.LeasingCalendar.Rows)
                {
                    if (!r.IsStartDateNull())
                    {
                        CreatePanel(r.LeasingStatus, ((r.StartDate - StartDate).Days) * 5, FullPanel1.Location.Y + (i * 25), ((r.EndDate - r.StartDate).Days) * 5, "ColorPanel_" + r.Id.ToString(), r.ToolstripName);
                    }

                    // One label is added per calendar row. All labels for product i land at the
                    // same spot, (8, 32 + 25i), after CreateProductLabel's offsets.
                    if (!mHideName) CreateProductLabel(5, 27 + (i * 25), r.Name, r.Identifier);
                }
                
                int firstYear = (StartDate).Year;
                int firstMonthDays = DateTime.DaysInMonth(firstYear, (StartDate).Month);
                // Pixels from StartDate to the first day of the next month, at 5 px per day. A
                // 31-day month starting on day 3 gives (31-3+1)*5 = 145.
                int corrWeight = ((firstMonthDays - (StartDate).Day + 1) * 5);

                for (int j = 0; j < 7; j++)
                {
                    // Separator j sits at corrWeight + j × 152 px. 152 is 365*5/12 in integer
                    // maths: an average month at 5 px per day, not the real month length. For a
                    // start on 3 October, corrWeight is 145 and the lines fall at 145, 297, 449
                    // and so on.
                    Font msFont = CreateMonthSeparate(corrWeight + j * (365 * 5 / 12), "MonthPanel_" + j.ToString(), divPanelNr - 1);
                    
                    switch (j)
                    {
                        case 0:
                            // Label j names the month j months after StartDate. AddMonths carries
                            // across year ends, so a December start gives december and then
                            // január.
                            monthLabel0.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            // The text is measured with the separator panel's font, which
                            // CreateMonthSeparate returns, so the label can be centred on its
                            // slot.
                            Size monthText1 = TextRenderer.MeasureText(monthLabel0.Text, msFont);
                            // Each label is centred 76 px (365*5/24) after separator j-1, halfway
                            // to separator j. So label 0 falls left of the first line, inside
                            // StartDate's own month. With corrWeight 145 its centre is at x 69.
                            monthLabel0.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText1.Width / 2, 10);
                            break;
                        case 1:
                            monthLabel1.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText2 = TextRenderer.MeasureText(monthLabel1.Text, msFont);
                            monthLabel1.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText2.Width / 2, 10);
                            break;
                        case 2:
                            monthLabel2.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText3 = TextRenderer.MeasureText(monthLabel2.Text, msFont);
                            monthLabel2.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText3.Width / 2, 10);
                            break;
                        case 3:
                            monthLabel3.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText4 = TextRenderer.MeasureText(monthLabel3.Text, msFont);
                            monthLabel3.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText4.Width / 2, 10);
                            break;
                        case 4:
                            monthLabel4.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText5 = TextRenderer.MeasureText(monthLabel4.Text, msFont);
                            monthLabel4.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText5.Width / 2, 10);
                            break;
                        case 5:
                            monthLabel5.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText6 = TextRenderer.MeasureText(monthLabel5.Text, msFont);
                            monthLabel5.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText6.Width / 2, 10);
                            break;
                        case 6:
                            monthLabel6.Text = monthList[(StartDate.AddMonths(j)).Month - 1];
                            Size monthText7 = TextRenderer.MeasureText(monthLabel6.Text, msFont);
                            monthLabel6.Location = new Point(corrWeight + (365 * 5 / 24) + (j - 1) * (365 * 5 / 12) - monthText7.Width / 2, 10);
                            break;
                    }
                }

                //Elválasztó vonalak hozzáadása
                Panel sepPanel = new Panel();
                // Horizontal line at y 24, just above the first row.
                sepPanel.Name = "SepPanel_998";
                sepPanel.BackColor = Color.LightGray;
                sepPanel.BorderStyle = BorderStyle.FixedSingle;
                sepPanel.Location = new Point(1, 24);
                sepPanel.Size = new Size(910, 1);
                sepPanel.BorderStyle = BorderStyle.None;
                this.TimeLinePanel.Controls.Add(sepPanel);

                Panel sepSpecPanel = new Panel();
                // Bottom line at 25 + 25 × divPanelNr, just under the last row: divPanelNr 3 gives
                // y 100.
                sepSpecPanel.Name = "SepPanel_999";
                sepSpecPanel.BackColor = Color.LightGray;
                sepSpecPanel.BorderStyle = BorderStyle.FixedSingle;
                sepSpecPanel.Location = new Point(1, 25 + (25 * divPanelNr));
                sepSpecPanel.Size = new Size(910, 1);
                sepSpecPanel.BorderStyle = BorderStyle.None;
                this.TimeLinePanel.Controls.Add(sepSpecPanel);

                                
                //Határoló panelok előre-hozása, ne takarsa a periódusokat
                startDatePanel.BringToFront();
                endDatePanel.BringToFront();
                todayPanel.BringToFront();
            }
        }

        /// <summary>
        /// Adds one booking bar. Engaged status gets EngagedColor and any other status gets
        /// OrderedColor. The bar is 23 px tall and shifted down 1 px so that it fits inside a 24 px
        /// row below its 1 px separator.
        /// </summary>
        private void CreatePanel(int pStatus, int pX, int pY, int pWidth, string pName, string pToolTipText)
        {
            //Bejegyzés létrehozása
            Panel entryPanel = new Panel();
            TimeLinePanel.Controls.Add(entryPanel);
            if (pStatus == (int)LeasingEnum.CalendarStatus.Value.Engaged)
            {
                entryPanel.BackColor = Color.FromArgb(settingsValue.EngagedColor);
            }
            else
            {
                entryPanel.BackColor = Color.FromArgb(settingsValue.OrderedColor);                
            }            
            entryPanel.Location = new Point(pX, pY + 1);
            entryPanel.Name = pName;
            entryPanel.Size = new Size(pWidth, 23);
            entryPanel.BorderStyle = BorderStyle.None;
            entryPanel.Visible = true;
            entryPanel.BringToFront();

            //Tooltip hozzáadása
            ToolTip tt = new ToolTip();
            // The panel is placed in a new Container first, so that entryPanel.Container is not
            // null when the tooltip is added to it.
            Container container = new System.ComponentModel.Container();
            container.Add(entryPanel);
            entryPanel.Container.Add(tt);
            tt.SetToolTip(entryPanel, pToolTipText);
            // The tooltip goes with its bar.
            entryPanel.Disposed += delegate { tt.Dispose(); };
        }

        /// <summary>
        /// Adds a 2 px grey vertical line from y 17 whose height, 33 + 25 × pPanelNr, matches the
        /// span of startDatePanel. It returns the panel's Font so the caller can measure month
        /// names with it.
        /// </summary>
        private Font CreateMonthSeparate(int pX, string pName, int pPanelNr)
        {
            //Bejegyzés létrehozása
            Panel entryPanel = new Panel();
            TimeLinePanel.Controls.Add(entryPanel);
            entryPanel.BackColor = Color.LightGray;
            entryPanel.Location = new Point(pX, (17));
            entryPanel.Name = pName;
            entryPanel.Size = new Size(2, 33 + (pPanelNr) * 25);            
            entryPanel.BringToFront();        
            
            return entryPanel.Font;
        }

        /// <summary>
        /// For each of pPanelNr rows, adds a 1 px grey line at y 25(i+1)+pCorrY and a 24 px row
        /// just under it; with pCorrY 0, row 0 spans y 26 to 49. Panel names start again from 0 on
        /// each call.
        /// </summary>
        private void CreateFullPanels(int pPanelNr, Color pColor, int pCorrY)
        {
            for (int i = 0; i < pPanelNr; i++)
            {
                //Elválasztó vonal
                Panel sepPanel = new Panel();
                sepPanel.Name = "SepPanel_" + i.ToString();
                sepPanel.BackColor = Color.Gray;
                sepPanel.Location = new Point(1, 25 * (i + 1) + pCorrY);
                sepPanel.Size = new Size(910, 1);
                sepPanel.BorderStyle = BorderStyle.None;
                this.TimeLinePanel.Controls.Add(sepPanel);

                //Bejegyzés létrehozása
                Panel fullPanel = new Panel();
                fullPanel.Name = "FullPanel_" + i.ToString();
                fullPanel.BackColor = pColor;
                fullPanel.Location = new Point(1, 25 * (i + 1) + 1 + pCorrY);
                fullPanel.Size = new Size(910, 24);
                fullPanel.BorderStyle = BorderStyle.None;
                this.TimeLinePanel.Controls.Add(fullPanel);
            }
        }

        /// <summary>
        /// Adds a yellow band on each of the first pPanelNr rows, at the same y as the rows
        /// CreateFullPanels draws with offset 0. The band is brought in front of the row
        /// backgrounds, and the booking bars that Loading adds later go in front of it.
        /// </summary>
        private void CreateRangePanel(int pX, int pRangeWeight, int pPanelNr)
        {
            for (int i = 0; i < pPanelNr; i++)
            {
                //Bejegyzés létrehozása
                Panel fullPanel = new Panel();
                fullPanel.Name = "FullPanel_" + (i + 1000).ToString();
                fullPanel.BackColor = Color.FromArgb(255, 255, 192);
                fullPanel.Location = new Point(pX, 25 * (i + 1) + 1);
                fullPanel.Size = new Size(pRangeWeight, 24);
                fullPanel.BorderStyle = BorderStyle.None;
                this.TimeLinePanel.Controls.Add(fullPanel);
                fullPanel.BringToFront();
            }
        }

        /// <summary>
        /// Termék név kiíratása
        /// </summary>
        /// <param name="pX">Bal felső pont X koordinátája</param>
        /// <param name="pY">Bal felső pont Y koordinátája</param>
        /// <param name="pProductName">Termék neve</param>
        /// <param name="pSerialNumber">Termék azonosítója</param>
        private void CreateProductLabel(int pX, int pY, string pProductName, string pSerialNumber)
        {
            // The label background matches the beige product row, and the position is shifted 3 px
            // right and 5 px down from the given point.
            Label productLabel = new Label();

            productLabel.AutoSize = true;
            productLabel.Location = new System.Drawing.Point(pX+3, pY+5);
            productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            productLabel.Name = "labelProductName";
            productLabel.Size = new System.Drawing.Size(150, 13);
            productLabel.TabIndex = 53;
            productLabel.BackColor = Color.FromArgb(249, 247, 242);
            productLabel.ForeColor = Color.FromArgb(80, 80, 80);
            // A non-empty serial number is appended in brackets, as in "Drill [A12]".
            if (pSerialNumber.Length > 0)
                productLabel.Text = pProductName + " [" + pSerialNumber + "]";
            else
                productLabel.Text = pProductName;            

            this.TimeLinePanel.Controls.Add(productLabel);            
            productLabel.BringToFront();
        }
        #endregion
    }
}
