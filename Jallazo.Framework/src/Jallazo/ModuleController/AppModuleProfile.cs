/*
 * Builds a fixed table of modules when constructed, each entry pairing an assembly name with a
 * controller entry point, filled by separate builders for system, direct order, arbitrage and
 * asset modules. LoadModules hands the table's values to AppModuleLoader as a new list, and the
 * loader creates a controller for each one. Only entries added to the dictionary are returned, and
 * the dictionary keys play no part in which type is created.
 */
using System.Collections.Generic;

namespace Jallazo.ModuleController
{
    internal class AppModuleProfile
    {
        /// <summary>
        /// Keyed by a string that is usually the entry point name; Add throws ArgumentException on
        /// a repeated key, so each key can be used once.
        /// </summary>
        private readonly Dictionary<string, AppModuleData> moduleProfile;

        public AppModuleProfile()
        {
            this.moduleProfile = new Dictionary<string, AppModuleData>();
            BuildModuleProfile();
        }

        /// <summary>
        /// The four builders fill the one dictionary in this order; a duplicate key in any of them
        /// stops construction with that exception.
        /// </summary>
        private void BuildModuleProfile()
        {
            BuildSystemProfile();
            BuildDirectOrderProfile();
            BuildArbitrageProfile();
            BuildMyAssetProfile();
        }
        private void BuildArbitrageProfile()
        {
            AppModuleData basketMdl = new AppModuleData();
            basketMdl.AppModuleName = "Jallazo.GBasket";
            basketMdl.AppModuleEntryPoint = "GBasketController";
            // Registered under its entry point name, this entry creates
            // Jallazo.GBasket.GBasketController from the Jallazo.GBasket assembly.
            moduleProfile.Add("GBasketController", basketMdl);


            AppModuleData arbitrageMdl = new AppModuleData();
            arbitrageMdl.AppModuleName = "Jallazo.Arbitrage";
            arbitrageMdl.AppModuleEntryPoint = "ArbitrageController";
            // The key differs from the entry point. Only AppModuleEntryPoint decides the type,
            // here "Jallazo.Arbitrage.ArbitrageController".
            moduleProfile.Add("S01ArbitrageController", arbitrageMdl);

            AppModuleData etfMdl = new AppModuleData();
            etfMdl.AppModuleName = "Jallazo.S02Etf";
            etfMdl.AppModuleEntryPoint = "S02EtfController";

            AppModuleData calMdl = new AppModuleData();
            calMdl.AppModuleName = "Jallazo.S03CalendarSpread";
            calMdl.AppModuleEntryPoint = "S03CalendarSpreadController";

            AppModuleData basketMdl2 = new AppModuleData();
            basketMdl2.AppModuleName = "Jallazo.S04SpotBasket";
            basketMdl2.AppModuleEntryPoint = "S04SpotBasketController";


            AppModuleData tpov = new AppModuleData();
            tpov.AppModuleName = "Jallazo.S05TPOV";
            tpov.AppModuleEntryPoint = "S05TPOVController";
            // Both S05TPOVController and S07TPOVController are added; the S07 entry resolves to
            // Jallazo.S07.S07TPOVController from an assembly named Jallazo.S07.
            moduleProfile.Add("S05TPOVController", tpov);

            AppModuleData s06 = new AppModuleData();
            s06.AppModuleName = "Jallazo.S06";
            s06.AppModuleEntryPoint = "S06ModelController";

            AppModuleData s07 = new AppModuleData();
            s07.AppModuleName = "Jallazo.S07";
            s07.AppModuleEntryPoint = "S07TPOVController";
            moduleProfile.Add("S07TPOVController", s07);

        }

        private void BuildMarktProfile()
        {
            AppModuleData market = new AppModuleData();
            market.AppModuleName = "Jallazo.Market";
            market.AppModuleEntryPoint = "MarketViewController";
            moduleProfile.Add("MarketViewController", market);
        }


        private void BuildSystemProfile()
        {
            AppModuleData systemMdl = new AppModuleData();
            // The type loaded is "Jallazo.Framework.SystemController", from the assembly named
            // "Jallazo.Framework".
            systemMdl.AppModuleName = "Jallazo.Framework";
            systemMdl.AppModuleEntryPoint = "SystemController";
            moduleProfile.Add("SystemController", systemMdl);

            AppModuleData logReaderMdl = new AppModuleData();
            logReaderMdl.AppModuleName = "LogReaderFrm";
            logReaderMdl.AppModuleEntryPoint = "DecryptController";
        }

        private void BuildDirectOrderProfile()
        {
            AppModuleData futureMdl = new AppModuleData();
            // The assembly name also serves as the namespace, so the type loaded is
            // SynoRia.FutureModuleController from the SynoRia assembly.
            futureMdl.AppModuleName = "SynoRia";
            futureMdl.AppModuleEntryPoint = "FutureModuleController";
            moduleProfile.Add("FutureModuleController", futureMdl);

            AppModuleData stockMdl = new AppModuleData();
            stockMdl.AppModuleName = "Jallazo.Stock";
            stockMdl.AppModuleEntryPoint = "StockModuleController";
            moduleProfile.Add("StockModuleController", stockMdl);

            AppModuleData creditMdl = new AppModuleData();
            creditMdl.AppModuleName = "Jallazo.Credit";
            creditMdl.AppModuleEntryPoint = "CreditModuleController";
            moduleProfile.Add("CreditModuleController", creditMdl);

            AppModuleData OPTMdl = new AppModuleData();
            OPTMdl.AppModuleName = "Jallazo.OptionTrade";
            OPTMdl.AppModuleEntryPoint = "OptionTradeController";
            moduleProfile.Add("OptionTradeController", OPTMdl);
        }

        private void BuildMyAssetProfile()
        {
            AppModuleData myAssetMdl = new AppModuleData();
            myAssetMdl.AppModuleName = "Jallazo.MyAsset";
            myAssetMdl.AppModuleEntryPoint = "MyAssetModuleController";
            moduleProfile.Add("MyAssetModuleController", myAssetMdl);
        }

        /// <summary>
        /// Returns a new list on each call, so a caller clearing or adding to it leaves the
        /// dictionary unchanged; the AppModuleData objects themselves are shared, not copied.
        /// </summary>
        public List<AppModuleData> LoadModules()
        {
            List<AppModuleData> appModules = new List<AppModuleData>();
            appModules.AddRange(moduleProfile.Values);
            return appModules;
        }
    }
}
