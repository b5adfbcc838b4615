/*
 * Shows an account, two masked passwords and amount fields in a DevExpress layout.
 */
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class XtraMoneyFlowView : DevExpress.XtraEditors.XtraUserControl
    {
        public XtraMoneyFlowView()
        {
            // The editor fields are null until this call.
            InitializeComponent();
        }
    }
}
