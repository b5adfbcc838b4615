/*
 * Declares callback signatures for the presentation layer: API login by type and logout, startup
 * messages with error and last-message flags, menu show and hide by login type, order counts and
 * keys, status results, fast-trade callbacks and named order lists.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public delegate void DisChangeOrderContEventHandle(int count);

    public delegate void DlgApiLogined(APIType apiType);

    public delegate void DlgApiLogouted();

    public delegate void DlgAppInited(string msg, bool isErr, bool isLast);

    public delegate void HLXCallBackDelegate(HLXFastTradeCallBack callBackR);

    public delegate void HideAppMenu(ApiLoginType loginType);

    public delegate void OperOderKeyHandle(string key);

    public delegate void ShowAppMenu(ApiLoginType loginType);

    public delegate void ShowRightStatusDelegate(int type, object result);

    public delegate void StockOrderDelgate(string name, List<OrdersItem> orders);
}
