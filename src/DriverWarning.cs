using System;
using System.Windows.Forms;

namespace SolveRen
{
    public partial class DriverWarning : Form
    {
        public enum DriverWarningResult
        {
            RUN_GAME,
            RUN_SAFE_MOD
        }

        public DriverWarningResult result = DriverWarningResult.RUN_GAME;

        public DriverWarning()
        {
            InitializeComponent();
        }

        private void limitedButton_Click(object sender, EventArgs e)
        {
            result = DriverWarningResult.RUN_SAFE_MOD;
            if (dontShowCheckBox.Checked)
            {
                DataStorage.setDefaultDriverAnswer(1);
            }
            Close();
        }

        private void gameButton_Click(object sender, EventArgs e)
        {
            result = DriverWarningResult.RUN_GAME;
            if (dontShowCheckBox.Checked)
            {
                DataStorage.setDefaultDriverAnswer(0);
            }
            Close();
        }
    }
}
