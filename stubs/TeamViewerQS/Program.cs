// Stand-in for TeamViewer QuickSupport, the remote-help program that the launcher starts: a small
// window that says what it stands in for. No remote connection is made.
using System.Drawing;
using System.Windows.Forms;

namespace TeamViewerQS
{
    static class Program
    {
        static void Main()
        {
            Form window = new Form();
            window.Text = "TeamViewer QuickSupport";
            window.ClientSize = new Size(360, 80);
            window.StartPosition = FormStartPosition.CenterScreen;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Inlocuitor pentru TeamViewer QuickSupport: aici tehnicianul s-ar conecta la acest calculator.";
            window.Controls.Add(label);
            Application.Run(window);
        }
    }
}
