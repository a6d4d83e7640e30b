namespace Leasing
{
    public class About : Cobra.Base.AboutBase
    {
        /// <summary>
        /// Kötelező tervezői változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public About()
        {
            InitializeComponent();
        }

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
        /// Form betöltésekor kell Init-elni a változókat
        /// </summary>
        private void InitializeComponent()
        {
        	this.ButtonPanel.SuspendLayout();
        	this.MainPanel.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// About
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(392, 191);
        	this.MinimumSize = new System.Drawing.Size(163, 67);
        	this.Name = "About";
        	this.ButtonPanel.ResumeLayout(false);
        	this.MainPanel.ResumeLayout(false);
        	this.ResumeLayout(false);
            
        }
        #endregion
    }
}
