using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// TWAP+ 剩余数量处理方式 (FinalTrade flag); 'b' is BTRStrategySetting's default.
	/// </summary>
	public enum TwapFinalTradeType
	{
		[FieldDescription("剩余数量自动冻结")]
		FREEZE = 'a',

		[FieldDescription("以对手价方式处理剩余数量")]
		PUTTHROUGH = 'b',
	}
}
