/*
 * Console harness that drives OptionApiAdapter directly. It logs in to a stock trading server,
 * then waits for a key and, only if that key is Enter, requests the initial query data.
 */
using Jallazo.API;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow
{
    /// <summary>
    /// 用于直接调用OptionApiAdapter
    /// </summary>
    public class TestAdapter
    {
        static void Main(string[] args)
        {
            OptionApiAdapter shAdapter = null;
            LoginStock(ref shAdapter);
            if (Console.ReadKey().Key == ConsoleKey.Enter)
            {
                QryOrders(shAdapter);
            }
        }

        /// <summary>
        /// ref lets Main receive the adapter created here; InitOptionHandler is called before
        /// OptionLogin.
        /// </summary>
        private static void LoginStock(ref OptionApiAdapter shAdapter)
        {
            shAdapter = new OptionApiAdapter();
            shAdapter.InitOptionHandler();
            APIServerAddressData apiServerAddress = new APIServerAddressData() { TraderAPIType = APIType.Stock_Release_API, ServerTdAddress = "tcp://203.0.113.14:4400", ServerDeriveTdAddress = "" };
            shAdapter.OptionLogin(apiServerAddress, "<account>", "<password>", false);
        }

        static void QryOrders(OptionApiAdapter shAdapter)
        {
            shAdapter.OptionQryIniData();
        }
    }
}
