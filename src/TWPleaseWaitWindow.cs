using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveRen
{
    public partial class TWPleaseWaitWindow : Form
    {
        public static TWPleaseWaitWindow instance;

        public TWPleaseWaitWindow()
        {
            InitializeComponent();
            instance = this;
        }

        private void TWPleaseWaitWindow_Load(object sender, EventArgs e)
        {
            TWLauncher launcher = new TWLauncher();
            launcher.RunWorkerCompleted += new RunWorkerCompletedEventHandler(launcher_RunWorkerCompleted);
            launcher.RunWorkerAsync();
        }

        void launcher_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Asistenta la distanta nu a putut fi pornita. Va rugam sa reporniti aplicatia.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }

        private void TWPleaseWaitWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            instance = null;
        }
    }
}
