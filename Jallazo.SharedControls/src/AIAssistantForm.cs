using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// AI助手窗口: shows the assistant page whose logged-in address the market page hands over
    /// (Login). The shell keeps one instance for the session, so closing it only hides it.
    /// </summary>
    public class AIAssistantForm : XtraForm
    {
        private WebBrowser webAI;

        public AIAssistantForm()
        {
            this.Text = "AI助手";
            this.ClientSize = new Size(900, 700);
            this.FormClosing += AIAssistantForm_FormClosing;
        }

        /// <summary>
        /// Loads the assistant page at the given (logged-in) address. The browser is built on the
        /// first page, not with the form.
        /// </summary>
        public void Login(string url)
        {
            if (this.webAI == null)
            {
                this.webAI = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
                this.Controls.Add(this.webAI);
            }
            this.webAI.Navigate(url);
        }

        public void ShowOrActivate()
        {
            if (!this.Visible)
            {
                this.Show();
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        private void AIAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
