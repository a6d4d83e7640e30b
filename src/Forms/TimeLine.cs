/*
 * Draws a product's calendar entries as coloured bars on a horizontal timeline at 5 pixels per
 * day, covering 182 days from StartDate. The caller sets ProductId, StartDate and RefDate and then
 * calls Loading. Loading rebuilds the designer controls and reads the entries through the table
 * adapter on the connection opened in the constructor. It then adds one bar per row through
 * CreatePanel and seven month separators through CreateMonthSeparate, all inside TimeLinePanel,
 * and these are thrown away again on the next Loading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Cobra.Custom;
using Cobra.Db;
using System.Data.SqlClient;

namespace Leasing.Forms
{
    public partial class TimeLine : UserControl
    {
        SettingsValue settingsValue = new SettingsValue();
        TimeLineDataSet timeLineDataSet = new TimeLineDataSet();
        TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter leasingCalendarTableAdapter = new TimeLineDataSetTableAdapters.LeasingCalendarTableAdapter();
        SqlConnection workConnection = new SqlConnection();
        List<String> monthList = new List<String>();
        List<String> partnerList = new List<String>();
        int mProductId = 0;
        int mDateRange = 0;
        DateTime mRefDate = DateTime.Today;
        DateTime mStartDate = DateTime.Today;

        public TimeLine()
        {
            InitializeComponent();
            // The adapter is pointed at this connection, which stays open for the life of the
            // control, so every Fill in Loading reuses it.
            workConnection = ConnectionManager.GetSqlConnection();
            workConnection.Open();
            leasingCalendarTableAdapter.Connection = workConnection;
            // The names are added January first, so a DateTime.Month value minus one indexes its
            // name.
            monthList.Add("január");
            monthList.Add("február");
            monthList.Add("március");
            monthList.Add("április");
            monthList.Add("május");
            monthList.Add("június");
            monthList.Add("július");
            monthList.Add("augusztus");
            monthList.Add("szeptember");
            monthList.Add("október");
            monthList.Add("november");
            monthList.Add("december");
        }

        #region Properties

        /// <summary>
        /// Setting this or the other properties only stores the value; nothing is redrawn until
        /// Loading runs again.
        /// </summary>
        [Description("Az adatokat tartalmazó termék")]
        [Category("Lorlalia")]
        [DefaultValue(null)]
        public Int32 ProductId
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

        [DefaultValue(null)]
        [Category("Lorlalia")]
        [Description("Az idővonal időszaka")]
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

        [DefaultValue(null)]
        [Description("Viszonyítási dátum")]
        [Category("Lorlalia")]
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

        [Description("Induló dátum")]
        [Category("Lorlalia")]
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

        #endregion
        
        public void Loading()
        {
            // Settings are reloaded on every call, so colour changes take effect on the next load
            // of both the bars and the legend.
            settingsValue.Load();
            // Disposing, clearing and re-running InitializeComponent drops the bar and separator
            // panels added by any earlier call with their handles, so repeated loads never stack
            // old bars. It must run before any marker is positioned, because it resets every
            // designer control.
            for (int i = Controls.Count - 1; i >= 0; i--)
                Controls[i].Dispose();
            Controls.Clear();
            InitializeComponent();

            // For a RefDate 20 days after StartDate the marker sits at x = 100; a RefDate before
            // StartDate gives a negative x and the marker falls off the left edge.
            todayPanel.Location = new System.Drawing.Point((mRefDate-mStartDate).Days*5, 50);
            todayDateLabel.Text = mRefDate.ToShortDateString();
            // Shifting left by 30, about half the 61-pixel label width, centres the date under the
            // red marker.
            todayDateLabel.Location = new System.Drawing.Point(todayPanel.Location.X - 30, 60);

            startDateLabel.Text = mStartDate.ToShortDateString();
            // 182 days × 5 = 910 pixels, the width of FullPanel and the x of endDatePanel, so this
            // date matches the right-hand marker.
            endDateLabel.Text = StartDate.AddDays(182).ToShortDateString();

            // Rows are fetched for the current ProductId only, and each one becomes its own bar.
            leasingCalendarTableAdapter.Fill(timeLineDataSet.LeasingCalendar,mProductId);
            foreach (TimeLineDataSet.LeasingCalendarRow item in timeLineDataSet.LeasingCalendar.Rows)
            {
                // The bar starts at 5 pixels per day after StartDate and is 5 pixels wide per day
                // of the entry. An entry from day 10 to day 16 gives x = 50 and width = 30, and an
                // entry that began before StartDate gets a negative x and is clipped.
                CreatePanel(item.LeasingStatus, (item.StartDate - StartDate).Days * 5, FullPanel.Location.Y, (item.EndDate - item.StartDate).Days * 5, "ColorPanel_" + item.Id, item.ToolstripName);
            }
            //Labels
            int monthNumberDays = DateTime.DaysInMonth(StartDate.Year,StartDate.Month);
            // This gives the x of the first month boundary, the first day of the next month. For a
            // StartDate of 10 October it is (31 - 10 + 1) × 5 = 110.
            int fullFirst = (monthNumberDays - StartDate.Day + 1) * 5;

            System.Drawing.Font font;
	        // Separators are spaced a fixed 152 pixels apart (30.4 days at 5 pixels per day)
	        // rather than by each month's true length, so after the first one they only
	        // approximate real month starts.
	        for (int i = 0; i < 7; i++)
	        {
                // The returned font is the new panel's inherited font, used below to measure each
                // label's width for centring.
                font = CreateMonthSeparate(fullFirst + (i*152), "MonthPanel_" + i);
                switch (i)
                {
                    case 0:
                        // Label i shows the month i months after StartDate, so label 0 names the
                        // partial month StartDate falls in.
                        monthLabel0.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth0 = TextRenderer.MeasureText(monthLabel0.Text, font);
                        // The label is centred halfway between separator i-1 and separator i. For
                        // i = 0 with fullFirst = 110, the centre is 110 + 76 - 152 = 34, inside
                        // the partial first month.
                        monthLabel0.Location = new System.Drawing.Point(fullFirst+76+((i-1)*152) - (monthfullWidth0.Width/2),10);
                        break;
                    case 1:
                        monthLabel1.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth1 = TextRenderer.MeasureText(monthLabel1.Text, font);
                        monthLabel1.Location = new System.Drawing.Point(fullFirst+76+((i-1)*152) - (monthfullWidth1.Width/2),10);
                        break;
                    case 2:
                        monthLabel2.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth2 = TextRenderer.MeasureText(monthLabel2.Text, font);
                        monthLabel2.Location = new System.Drawing.Point(fullFirst+76+((i-1)*152) - (monthfullWidth2.Width/2),10);
                        break;
                    case 3:
                        monthLabel3.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth3 = TextRenderer.MeasureText(monthLabel3.Text, font);
                        monthLabel3.Location = new System.Drawing.Point(fullFirst + 76 + ((i - 1) * 152) - (monthfullWidth3.Width / 2), 10);
                        break;
                    case 4:
                        monthLabel4.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth4 = TextRenderer.MeasureText(monthLabel4.Text, font);
                        monthLabel4.Location = new System.Drawing.Point(fullFirst + 76 + ((i -1) * 152) - (monthfullWidth4.Width / 2), 10);
                        break;
                    case 5:
                        monthLabel5.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth5 = TextRenderer.MeasureText(monthLabel5.Text, font);
                        monthLabel5.Location = new System.Drawing.Point(fullFirst + 76 + ((i -1) * 152) - (monthfullWidth5.Width / 2), 10);
                        break;
                    case 6:
                        monthLabel6.Text = monthList[(StartDate.AddMonths(i).Month - 1)];
                        System.Drawing.Size monthfullWidth = TextRenderer.MeasureText(monthLabel6.Text, font);
                        monthLabel6.Location = new System.Drawing.Point(fullFirst + 76 + ((i - 1) * 152) - (monthfullWidth.Width / 2), 10);
                        break;
                }
	        }

            // Bars and separators were each brought to the front when added, so the start, end and
            // today markers are raised again here to stay on top.
            startDatePanel.BringToFront();
            endDatePanel.BringToFront();
            todayPanel.BringToFront();

            // The legend swatches take the same settings colours the bars use.
            engagedPanel.BackColor = System.Drawing.Color.FromArgb(settingsValue.EngagedColor);
            orderedPanel.BackColor = System.Drawing.Color.FromArgb(settingsValue.OrderedColor);

        }

        /// <summary>
        /// Adds one bar 25 pixels high, the height of FullPanel, at the given position inside
        /// TimeLinePanel.
        /// </summary>
        private void CreatePanel(int pStatus, int pX, int pY, int pWidth, string pName,string pToolTipText)
        {
            Panel newPanel = new Panel();
            TimeLinePanel.Controls.Add(newPanel);
            
            // Any status other than Engaged, not only Ordered, is painted in the ordered colour.
            if (pStatus == (int)LeasingEnum.CalendarStatus.Value.Engaged)
            {
                newPanel.BackColor = System.Drawing.Color.FromArgb(settingsValue.EngagedColor);
            }
            else
            {
                newPanel.BackColor = System.Drawing.Color.FromArgb(settingsValue.OrderedColor);
            }
            newPanel.Location = new System.Drawing.Point(pX, pY);
            newPanel.Name = pName;
            newPanel.Size = new System.Drawing.Size(pWidth, 25);
            newPanel.BorderStyle = BorderStyle.FixedSingle;
            newPanel.Visible = true;
            newPanel.BringToFront();

            ToolTip newToolTip = new ToolTip();
            // The panel is placed in a new container so that the tooltip can be added to that same
            // container.
            Container newContainer = new Container();
            newContainer.Add(newPanel);
            newPanel.Container.Add(newToolTip);
            newToolTip.SetToolTip(newPanel, pToolTipText);
            // The tooltip goes with its bar.
            newPanel.Disposed += delegate { newToolTip.Dispose(); };
        }
        
        /// <summary>
        /// Adds a 2 by 33 light grey line at y = 17, the same height and offset as the start and
        /// end markers.
        /// </summary>
        private System.Drawing.Font CreateMonthSeparate(int pX, string pName)
        {
            Panel newPanel = new Panel();
            TimeLinePanel.Controls.Add(newPanel);
            newPanel.BackColor = System.Drawing.Color.LightGray;
            newPanel.Location = new System.Drawing.Point(pX,17);
            newPanel.Name = pName;
            newPanel.Size = new System.Drawing.Size(2, 33);
            newPanel.BringToFront();
            return newPanel.Font;
        }
    }
}
