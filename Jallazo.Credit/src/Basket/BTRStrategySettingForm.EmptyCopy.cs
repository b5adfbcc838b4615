using DevExpress.XtraEditors;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
    }

}
