using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveRen
{
    public partial class PleaseWaitWindow : Form
    {
        private VersionCheck versionCheck;

        public PleaseWaitWindow()
        {
            InitializeComponent();
            versionCheck = new VersionCheck(new Version(InfoHolder.versionNumber), InfoHolder.versionFileName, AsyncOperationManager.CreateOperation(null));
            versionCheck.VersionCheckDone += new System.Threading.SendOrPostCallback(versionCheck_VersionCheckDone);
        }

        private void PleaseWaitWindow_Shown(object sender, EventArgs e)
        {
            // the check may have ended before VersionCheckDone had a handler
            if (versionCheck.IsDone)
            {
                Close();
            }
        }

        void versionCheck_VersionCheckDone(object state)
        {
            Close();
        }
    }
}
