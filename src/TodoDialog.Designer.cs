namespace Leasing
{
    partial class TodoDialog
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
            this.todoDateEdit = new System.Windows.Forms.DateTimePicker();
            this.todoDateLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.deadlineEdit = new System.Windows.Forms.DateTimePicker();
            this.deadlineLabel = new System.Windows.Forms.Label();
            this.userCombo = new System.Windows.Forms.ComboBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.isClosedCheckBox = new System.Windows.Forms.CheckBox();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // todoDateLabel
            // 
            this.todoDateLabel.AutoSize = true;
            this.todoDateLabel.Location = new System.Drawing.Point(12, 15);
            this.todoDateLabel.Name = "todoDateLabel";
            this.todoDateLabel.Text = "Dátum:";
            // 
            // todoDateEdit
            // 
            this.todoDateEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.todoDateEdit.Location = new System.Drawing.Point(100, 12);
            this.todoDateEdit.Name = "todoDateEdit";
            this.todoDateEdit.Size = new System.Drawing.Size(110, 21);
            this.todoDateEdit.TabIndex = 0;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 43);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Megnevezés:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(100, 40);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(310, 21);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.MaxLength = 100;
            // 
            // deadlineLabel
            // 
            this.deadlineLabel.AutoSize = true;
            this.deadlineLabel.Location = new System.Drawing.Point(12, 71);
            this.deadlineLabel.Name = "deadlineLabel";
            this.deadlineLabel.Text = "Határidő:";
            // 
            // deadlineEdit
            // 
            this.deadlineEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deadlineEdit.Location = new System.Drawing.Point(100, 68);
            this.deadlineEdit.Name = "deadlineEdit";
            this.deadlineEdit.Size = new System.Drawing.Size(110, 21);
            this.deadlineEdit.TabIndex = 2;
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(12, 99);
            this.userLabel.Name = "userLabel";
            this.userLabel.Text = "Felelős:";
            // 
            // userCombo
            // 
            this.userCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userCombo.Location = new System.Drawing.Point(100, 96);
            this.userCombo.Name = "userCombo";
            this.userCombo.Size = new System.Drawing.Size(220, 21);
            this.userCombo.TabIndex = 3;
            // 
            // isClosedCheckBox
            // 
            this.isClosedCheckBox.AutoSize = true;
            this.isClosedCheckBox.Text = "Lezárva";
            this.isClosedCheckBox.Location = new System.Drawing.Point(100, 124);
            this.isClosedCheckBox.Name = "isClosedCheckBox";
            this.isClosedCheckBox.Size = new System.Drawing.Size(80, 17);
            this.isClosedCheckBox.TabIndex = 4;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(12, 151);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Text = "Megjegyzés:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Location = new System.Drawing.Point(100, 148);
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(310, 90);
            this.noteTextBox.TabIndex = 5;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.buttonsPanel.Controls.Add(this.okBtn);
            this.buttonsPanel.Controls.Add(this.cancelBtn);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(0, 250);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(430, 39);
            this.buttonsPanel.TabIndex = 6;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(260, 8);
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
            this.cancelBtn.Location = new System.Drawing.Point(341, 8);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "Mégsem";
            // 
            // TodoDialog
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(430, 289);
            this.Controls.Add(this.todoDateLabel);
            this.Controls.Add(this.todoDateEdit);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.deadlineLabel);
            this.Controls.Add(this.deadlineEdit);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.userCombo);
            this.Controls.Add(this.isClosedCheckBox);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.buttonsPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TodoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Teendő";
            this.Load += new System.EventHandler(this.TodoDialog_Load);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker todoDateEdit;
        private System.Windows.Forms.Label todoDateLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.DateTimePicker deadlineEdit;
        private System.Windows.Forms.Label deadlineLabel;
        private System.Windows.Forms.ComboBox userCombo;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.CheckBox isClosedCheckBox;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
