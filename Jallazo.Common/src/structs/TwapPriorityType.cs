using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
	/// <summary>
	/// TWAP 成交优先方式 (Priority flag); values as the strategy form writes them ('a' first box item, 'b' second).
	/// </summary>
	public enum TwapPriorityType
	{
		[FieldDescription("优先先手")]
		BEFORE = 'a',

		[FieldDescription("优先后手")]
		AFTER = 'b',
	}
}
