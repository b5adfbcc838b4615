/*
 * Predicates that test one candidate item against the form's current choice: a radio item's
 * description against the condition order's direction, and price-type entries against
 * SelectedOrderPriceType.
 */
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common4;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ModifySingleCondSettingForm : DevExpress.XtraEditors.XtraForm
    {
        bool IsMatchingDirection(DevExpress.XtraEditors.Controls.RadioGroupItem x) => x.Description == condOrderData.Direction;

        /// <summary>
        /// Matches on the enum field's description text, not on the enum value itself.
        /// </summary>
        bool IsMatchingTriggerPriceType(TTORATstpTriggerOrderPriceTypeType x) => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType;

        /// <summary>
        /// Exact, case-sensitive string equality on SOPT_Name.
        /// </summary>
        bool IsMatchingCreditPriceType(CreditOrderPriceTypeCombination x) => x.SOPT_Name == SelectedOrderPriceType;

        bool IsMatchingStockPriceType(StockOrderPriceTypeCombination x) => x.SOPT_Name == SelectedOrderPriceType;
    }
}
