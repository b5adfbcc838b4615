using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class BTRStrategySettingForm : XtraForm
    {
    }
}
