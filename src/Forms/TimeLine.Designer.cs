namespace Leasing.Forms
{
    partial class TimeLine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The connection opened in the constructor is closed with the control.
            if (disposing)
            {
                workConnection.Close();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.FullPanel = new System.Windows.Forms.Panel();
            this.todayPanel = new System.Windows.Forms.Panel();
            this.todayDateLabel = new Cobra.Custom.DateLabel();
            this.startDatePanel = new System.Windows.Forms.Panel();
            this.endDatePanel = new System.Windows.Forms.Panel();
            this.startDateLabel = new Cobra.Custom.DateLabel();
            this.endDateLabel = new Cobra.Custom.DateLabel();
            this.TimeLinePanel = new System.Windows.Forms.Panel();
            this.monthLabel0 = new System.Windows.Forms.Label();
            this.monthLabel6 = new System.Windows.Forms.Label();
            this.monthLabel5 = new System.Windows.Forms.Label();
            this.monthLabel4 = new System.Windows.Forms.Label();
            this.monthLabel3 = new System.Windows.Forms.Label();
            this.monthLabel2 = new System.Windows.Forms.Label();
            this.monthLabel1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.orderedPanel = new System.Windows.Forms.Panel();
            this.engagedPanel = new System.Windows.Forms.Panel();
            this.TimeLinePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FullPanel
            // 
            this.FullPanel.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.FullPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FullPanel.Location = new System.Drawing.Point(1, 25);
            this.FullPanel.Name = "FullPanel";
            this.FullPanel.Size = new System.Drawing.Size(910, 25);
            this.FullPanel.TabIndex = 1;
            // 
            // todayPanel
            // 
            this.todayPanel.BackColor = System.Drawing.Color.Red;
            this.todayPanel.Location = new System.Drawing.Point(401, 50);
            this.todayPanel.Name = "todayPanel";
            this.todayPanel.Size = new System.Drawing.Size(2, 9);
            this.todayPanel.TabIndex = 3;
            // 
            // todayDateLabel
            // 
            this.todayDateLabel.Location = new System.Drawing.Point(371, 60);
            this.todayDateLabel.Name = "todayDateLabel";
            this.todayDateLabel.Size = new System.Drawing.Size(61, 13);
            this.todayDateLabel.TabIndex = 6;
            this.todayDateLabel.Text = "2016.10.03";
            // 
            // startDatePanel
            // 
            this.startDatePanel.BackColor = System.Drawing.Color.FromArgb(168, 172, 150);
            this.startDatePanel.Location = new System.Drawing.Point(0, 17);
            this.startDatePanel.Name = "startDatePanel";
            this.startDatePanel.Size = new System.Drawing.Size(2, 33);
            this.startDatePanel.TabIndex = 7;
            // 
            // endDatePanel
            // 
            this.endDatePanel.BackColor = System.Drawing.Color.FromArgb(168, 172, 150);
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
            // 
            // endDateLabel
            // 
            this.endDateLabel.Location = new System.Drawing.Point(854, -1);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(61, 13);
            this.endDateLabel.TabIndex = 10;
            this.endDateLabel.Text = "2016.10.03";
            // 
            // TimeLinePanel
            // 
            this.TimeLinePanel.Controls.Add(this.monthLabel0);
            this.TimeLinePanel.Controls.Add(this.monthLabel6);
            this.TimeLinePanel.Controls.Add(this.monthLabel5);
            this.TimeLinePanel.Controls.Add(this.monthLabel4);
            this.TimeLinePanel.Controls.Add(this.monthLabel3);
            this.TimeLinePanel.Controls.Add(this.monthLabel2);
            this.TimeLinePanel.Controls.Add(this.monthLabel1);
            this.TimeLinePanel.Controls.Add(this.label2);
            this.TimeLinePanel.Controls.Add(this.label1);
            this.TimeLinePanel.Controls.Add(this.orderedPanel);
            this.TimeLinePanel.Controls.Add(this.engagedPanel);
            this.TimeLinePanel.Controls.Add(this.endDatePanel);
            this.TimeLinePanel.Controls.Add(this.todayPanel);
            this.TimeLinePanel.Controls.Add(this.todayDateLabel);
            this.TimeLinePanel.Controls.Add(this.endDateLabel);
            this.TimeLinePanel.Controls.Add(this.FullPanel);
            this.TimeLinePanel.Controls.Add(this.startDateLabel);
            this.TimeLinePanel.Controls.Add(this.startDatePanel);
            this.TimeLinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TimeLinePanel.Location = new System.Drawing.Point(0, 0);
            this.TimeLinePanel.Name = "TimeLinePanel";
            this.TimeLinePanel.Size = new System.Drawing.Size(912, 90);
            this.TimeLinePanel.TabIndex = 11;
            // 
            // monthLabel0
            // 
            this.monthLabel0.AutoSize = true;
            this.monthLabel0.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel0.Location = new System.Drawing.Point(76, 9);
            this.monthLabel0.Name = "monthLabel0";
            this.monthLabel0.Size = new System.Drawing.Size(13, 13);
            this.monthLabel0.TabIndex = 21;
            this.monthLabel0.Text = "0";
            // 
            // monthLabel6
            // 
            this.monthLabel6.AutoSize = true;
            this.monthLabel6.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel6.Location = new System.Drawing.Point(662, 10);
            this.monthLabel6.Name = "monthLabel6";
            this.monthLabel6.Size = new System.Drawing.Size(13, 13);
            this.monthLabel6.TabIndex = 20;
            this.monthLabel6.Text = "6";
            // 
            // monthLabel5
            // 
            this.monthLabel5.AutoSize = true;
            this.monthLabel5.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel5.Location = new System.Drawing.Point(574, 10);
            this.monthLabel5.Name = "monthLabel5";
            this.monthLabel5.Size = new System.Drawing.Size(16, 13);
            this.monthLabel5.TabIndex = 19;
            this.monthLabel5.Text = " 5";
            // 
            // monthLabel4
            // 
            this.monthLabel4.AutoSize = true;
            this.monthLabel4.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel4.Location = new System.Drawing.Point(469, 9);
            this.monthLabel4.Name = "monthLabel4";
            this.monthLabel4.Size = new System.Drawing.Size(13, 13);
            this.monthLabel4.TabIndex = 18;
            this.monthLabel4.Text = "4";
            // 
            // monthLabel3
            // 
            this.monthLabel3.AutoSize = true;
            this.monthLabel3.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel3.Location = new System.Drawing.Point(356, 9);
            this.monthLabel3.Name = "monthLabel3";
            this.monthLabel3.Size = new System.Drawing.Size(13, 13);
            this.monthLabel3.TabIndex = 17;
            this.monthLabel3.Text = "3";
            // 
            // monthLabel2
            // 
            this.monthLabel2.AutoSize = true;
            this.monthLabel2.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel2.Location = new System.Drawing.Point(237, 9);
            this.monthLabel2.Name = "monthLabel2";
            this.monthLabel2.Size = new System.Drawing.Size(13, 13);
            this.monthLabel2.TabIndex = 16;
            this.monthLabel2.Text = "2";
            // 
            // monthLabel1
            // 
            this.monthLabel1.AutoSize = true;
            this.monthLabel1.ForeColor = System.Drawing.Color.Gray;
            this.monthLabel1.Location = new System.Drawing.Point(112, 9);
            this.monthLabel1.Name = "monthLabel1";
            this.monthLabel1.Size = new System.Drawing.Size(16, 13);
            this.monthLabel1.TabIndex = 15;
            this.monthLabel1.Text = " 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "--> lekötve";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "--> foglalva";
            // 
            // orderedPanel
            // 
            this.orderedPanel.BackColor = System.Drawing.SystemColors.GrayText;
            this.orderedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.orderedPanel.Location = new System.Drawing.Point(89, 75);
            this.orderedPanel.Name = "orderedPanel";
            this.orderedPanel.Size = new System.Drawing.Size(20, 10);
            this.orderedPanel.TabIndex = 12;
            // 
            // engagedPanel
            // 
            this.engagedPanel.BackColor = System.Drawing.Color.Gold;
            this.engagedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.engagedPanel.Location = new System.Drawing.Point(1, 74);
            this.engagedPanel.Name = "engagedPanel";
            this.engagedPanel.Size = new System.Drawing.Size(20, 10);
            this.engagedPanel.TabIndex = 11;
            // 
            // TimeLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeLinePanel);
            this.Name = "TimeLine";
            this.Size = new System.Drawing.Size(912, 90);
            this.TimeLinePanel.ResumeLayout(false);
            this.TimeLinePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel FullPanel;
        private System.Windows.Forms.Panel todayPanel;
        private Cobra.Custom.DateLabel todayDateLabel;
        private System.Windows.Forms.Panel startDatePanel;
        private System.Windows.Forms.Panel endDatePanel;
        private Cobra.Custom.DateLabel startDateLabel;
        private Cobra.Custom.DateLabel endDateLabel;
        private System.Windows.Forms.Panel TimeLinePanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel orderedPanel;
        private System.Windows.Forms.Panel engagedPanel;
        private System.Windows.Forms.Label monthLabel5;
        private System.Windows.Forms.Label monthLabel4;
        private System.Windows.Forms.Label monthLabel3;
        private System.Windows.Forms.Label monthLabel2;
        private System.Windows.Forms.Label monthLabel1;
        private System.Windows.Forms.Label monthLabel6;
        private System.Windows.Forms.Label monthLabel0;
    }
}
