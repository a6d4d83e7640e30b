// Stand-in for the licence library (ClicXoftLicence): the licence check window ("Licenc ellenőrző").
using System.Drawing;
using System.Windows.Forms;

namespace ClicXoftLicence.Licence
{
    public class LicenceViewForm : Form
    {
        private Label stateLabel;
        private Label directoryLabel;
        private Button closeButton;

        public LicenceViewForm(string exeDirectory)
        {
            Name = "LicenceViewForm";
            Text = "Licenc ellenőrző";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 120);

            stateLabel = new Label();
            stateLabel.Name = "stateLabel";
            stateLabel.Location = new Point(10, 15);
            stateLabel.Size = new Size(440, 35);
            stateLabel.Text = "Licenc: nincs. " + LicenceInformation.DemoText;
            directoryLabel = new Label();
            directoryLabel.Name = "directoryLabel";
            directoryLabel.Location = new Point(10, 50);
            directoryLabel.Size = new Size(440, 30);
            directoryLabel.Text = "Program mappa: " + exeDirectory;
            closeButton = new Button();
            closeButton.Name = "closeButton";
            closeButton.Text = "Bezár";
            closeButton.Location = new Point(370, 85);
            closeButton.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { stateLabel, directoryLabel, closeButton });
            CancelButton = closeButton;
        }
    }
}
