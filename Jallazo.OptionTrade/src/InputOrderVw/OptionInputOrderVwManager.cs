/*
 * Builds the option order-entry view as a control that fills its parent, picking the layout either
 * from the option trade settings or from a model passed in.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
namespace Jallazo.OptionTrade.InputOrderVw
{
	public class OptionInputOrderVwManager
	{
		public IOptionInputOrderVw InputOrderVw = null;
		public IOptionInputOrderVw CreateByConfig()
		{
			return this.Create((OptionInputOrderModel)PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option.FutureOrderKeyModel);
		}
		public IOptionInputOrderVw Create(OptionInputOrderModel model)
		{
			switch (model)
			{
			case OptionInputOrderModel.Regular:
				return new RegularVw
				{
					Dock = DockStyle.Fill
				};
			case OptionInputOrderModel.Clean:
				return new CleanVw
				{
					Dock = DockStyle.Fill
				};
			case OptionInputOrderModel.ThreeButton:
				return new ThreeButtonVw
				{
					Dock = DockStyle.Fill
				};
			// Any model outside the three handled ones gives null, so callers must check the
			// result.
			default:
				return null;
			}
		}
	}
}
