namespace Leasing.Forms
{
    partial class LeasingFileDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.voucherSignTextBox = new System.Windows.Forms.TextBox();
            this.voucherSignLabel = new System.Windows.Forms.Label();
            this.digitsEdit = new System.Windows.Forms.NumericUpDown();
            this.digitsLabel = new System.Windows.Forms.Label();
            this.yearNumEdit = new System.Windows.Forms.NumericUpDown();
            this.yearNumLabel = new System.Windows.Forms.Label();
            this.currentCounterEdit = new System.Windows.Forms.NumericUpDown();
            this.currentCounterLabel = new System.Windows.Forms.Label();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Megnevezés:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(120, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(240, 21);
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.MaxLength = 80;
            // 
            // voucherSignLabel
            // 
            this.voucherSignLabel.AutoSize = true;
            this.voucherSignLabel.Location = new System.Drawing.Point(12, 43);
            this.voucherSignLabel.Name = "voucherSignLabel";
            this.voucherSignLabel.Text = "Előtag:";
            // 
            // voucherSignTextBox
            // 
            this.voucherSignTextBox.Location = new System.Drawing.Point(120, 40);
            this.voucherSignTextBox.Name = "voucherSignTextBox";
            this.voucherSignTextBox.Size = new System.Drawing.Size(80, 21);
            this.voucherSignTextBox.TabIndex = 1;
            this.voucherSignTextBox.MaxLength = 10;
            // 
            // digitsLabel
            // 
            this.digitsLabel.AutoSize = true;
            this.digitsLabel.Location = new System.Drawing.Point(12, 71);
            this.digitsLabel.Name = "digitsLabel";
            this.digitsLabel.Text = "Számjegyek száma:";
            // 
            // digitsEdit
            // 
            this.digitsEdit.Location = new System.Drawing.Point(120, 68);
            this.digitsEdit.Name = "digitsEdit";
            this.digitsEdit.Size = new System.Drawing.Size(60, 21);
            this.digitsEdit.TabIndex = 2;
            this.digitsEdit.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.digitsEdit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitsEdit.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // yearNumLabel
            // 
            this.yearNumLabel.AutoSize = true;
            this.yearNumLabel.Location = new System.Drawing.Point(12, 99);
            this.yearNumLabel.Name = "yearNumLabel";
            this.yearNumLabel.Text = "Évszám:";
            // 
            // yearNumEdit
            // 
            this.yearNumEdit.Location = new System.Drawing.Point(120, 96);
            this.yearNumEdit.Name = "yearNumEdit";
            this.yearNumEdit.Size = new System.Drawing.Size(60, 21);
            this.yearNumEdit.TabIndex = 3;
            this.yearNumEdit.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // currentCounterLabel
            // 
            this.currentCounterLabel.AutoSize = true;
            this.currentCounterLabel.Location = new System.Drawing.Point(12, 127);
            this.currentCounterLabel.Name = "currentCounterLabel";
            this.currentCounterLabel.Text = "Következő sorszám:";
            // 
            // currentCounterEdit
            // 
            this.currentCounterEdit.Location = new System.Drawing.Point(120, 124);
            this.currentCounterEdit.Name = "currentCounterEdit";
            this.currentCounterEdit.Size = new System.Drawing.Size(80, 21);
            this.currentCounterEdit.TabIndex = 4;
            this.currentCounterEdit.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.currentCounterEdit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.currentCounterEdit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.buttonsPanel.Controls.Add(this.okBtn);
            this.buttonsPanel.Controls.Add(this.cancelBtn);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 157);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(380, 39);
            this.buttonsPanel.TabIndex = 5;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(210, 8);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 0;
            this.okBtn.Text = "Rendben";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(291, 8);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "Mégsem";
            // 
            // LeasingFileDialog
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(380, 196);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.voucherSignLabel);
            this.Controls.Add(this.voucherSignTextBox);
            this.Controls.Add(this.digitsLabel);
            this.Controls.Add(this.digitsEdit);
            this.Controls.Add(this.yearNumLabel);
            this.Controls.Add(this.yearNumEdit);
            this.Controls.Add(this.currentCounterLabel);
            this.Controls.Add(this.currentCounterEdit);
            this.Controls.Add(this.buttonsPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeasingFileDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bérlet ügylet állomány";
            this.Load += new System.EventHandler(this.LeasingFileDialog_Load);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox voucherSignTextBox;
        private System.Windows.Forms.Label voucherSignLabel;
        private System.Windows.Forms.NumericUpDown digitsEdit;
        private System.Windows.Forms.Label digitsLabel;
        private System.Windows.Forms.NumericUpDown yearNumEdit;
        private System.Windows.Forms.Label yearNumLabel;
        private System.Windows.Forms.NumericUpDown currentCounterEdit;
        private System.Windows.Forms.Label currentCounterLabel;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
