using System;
using System.Windows.Forms;

namespace SolveRen
{
    public partial class UpdateQuestionBox : Form
    {
        public bool answeredYes;

        public UpdateQuestionBox()
        {
            InitializeComponent();
        }

        private void yesButton_Click(object sender, EventArgs e)
        {
            answeredYes = true;
            Close();
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UpdateQuestionBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (dontAskCheckBox.Checked)
            {
                DataStorage.setCanAsk(false);
            }
        }
    }
}
