/*
 * An empty DevExpress user control; its designer adds no child controls.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset
{
    public partial class XtraFinancingProView : DevExpress.XtraEditors.XtraUserControl
    {
        public XtraFinancingProView()
        {
            // Applies only name, font scaling and size.
            InitializeComponent();
        }
    }
}
