/*
 * Declares the callback signatures that presenters and views pass around: an order count, API
 * login by type, logout, initialization messages with error and last-message flags, a fast-trade
 * callback result, menu show and hide by login type, a typed status result, and a named list of
 * orders.
 */
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public delegate void DisChangeOrderContEventHandle(int count);

    public delegate void DlgApiLogined(APIType apiType);

    public delegate void DlgApiLogouted();

    public delegate void DlgAppInited(string msg, bool isErr, bool isLast);

    public delegate void HLXCallBackDelegate(HLXFastTradeCallBack callBackR);

    public delegate void HideAppMenu(ApiLoginType loginType);

    public delegate void ShowAppMenu(ApiLoginType loginType);

    public delegate void ShowRightStatusDelegate(int type, object result);

    public delegate void StockOrderDelgate(string name, List<OrdersItem> orders);
}
