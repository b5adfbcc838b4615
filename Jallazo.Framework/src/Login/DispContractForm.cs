/*
 * Shows a contract page from a URL in a WebBrowser dialog titled with the given caption. The
 * constructor wires the Load, DocumentCompleted and FormClosing handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Framework.Login
{
    public partial class DispContractForm : XtraForm
    {
        private string contractUrl;
        /// <summary>
        /// The url must be absolute; it is only parsed on Load, so a bad value fails when the form
        /// is shown, not here.
        /// </summary>
        public DispContractForm(string caption,string url)
        {
            InitializeComponent();
            this.Text = caption;
            this.contractUrl = url;
            
            Load+= DispContractForm_Load;
            FormClosing += DispContractForm_FormClosing;
            webContract.DocumentCompleted += WebContract_DocumentCompleted;
        }

        private void WebContract_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Forces UTF-8 decoding after each document finishes loading.
            if (webContract.Document != null)
                webContract.Document.Encoding = "utf-8";
        }


        private void DispContractForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the browser when the dialog closes.
            webContract.Dispose();
        }

        private void DispContractForm_Load(object sender, EventArgs e)
        {
            // Navigation starts on Load, once the control is ready.
            webContract.Url = new Uri(contractUrl);
        }
    }
}
