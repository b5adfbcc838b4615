/*
 * Declares the login-side model. It holds the token, user id, stock investor info and auth
 * response, and raises OnMobileRltAccountsUpdated. It loads and saves API accounts and server
 * addresses, and it serves market-data front addresses for futures, stocks and options, as well as
 * trading-fee tables.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IXtraLoginModel
    {
        event EventHandler OnMobileRltAccountsUpdated;

        string JallazoToken { get; set; }
        int JallazoUserId { get; set; }
        AppStockInvestorData StockInvestorInfo { get; set; }
        StandardAuthResponse StandardAuthData { get; set; }

        /// <summary>
        /// Takes the account list and NSight account loaded for a mobile number and returns an
        /// account list.
        /// </summary>
        List<JallazoApiAccountData> OnLoadApiAccounts(string mobileNo, List<JallazoApiAccountData> accounts, NSightAccountData nsAccount);
        void OnLoadNSightAccount(NSightAccountData account);
        void LoadLocalApiAccounts();
        /// <summary>
        /// Login data arrives as an untyped object array, together with the API type, a
        /// save-password flag and the login environment.
        /// </summary>
        void SaveLocalApiAccounts(APIType apiType, bool savePass, object[] data, AppLoginEnvironment loginEnvironment);
        SkywayServerAddressData GetSkServer();
        void OnLoadApiServer(APIServerAddressData ctpServer, APIServerAddressData toraServer,APIServerAddressData creditServer);
        List<JallazoApiAccountData> GetApiAccounts(string mobileNo);
        NSightAccountData GetNSightAccount();

        MarketAddressItem GetFutureMDFront();
        MarketAddressItem GetStockMDFront();
        MarketAddressItem GetOptionMDFront();

        List<AppToraTradingFeeData> GetTradingFeeDatas();
        List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas();
    }
}
