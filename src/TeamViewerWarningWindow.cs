using System;
using System.Windows.Forms;

namespace SolveRen
{
    public partial class TeamViewerWarningWindow : Form
    {
        public static TeamViewerWarningWindow instance;

        public TeamViewerWarningWindow()
        {
            InitializeComponent();
            noTechniciansLabel.Visible = TWCheck.State == TWCheckStatus.NO_TECHNICIANS;
            instance = this;
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            new TWPleaseWaitWindow().Show();
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TeamViewerWarningWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }
    }
}
