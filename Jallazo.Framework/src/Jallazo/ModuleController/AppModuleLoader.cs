/*
 * Sets up the dark DevExpress skin, then loads each module's assembly by name, creates its
 * controller by reflection, passes in the shared layout manager and calls AddService. LoadModules
 * takes its entries from AppModuleProfile, while LoadMarketModule builds one entry for the market
 * module by hand.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Jallazo.Framework.Layout;
using System.Collections.Generic;
using System.Reflection;

namespace Jallazo.ModuleController
{
    public class AppModuleLoader
    {
        private readonly AppModuleProfile appModuleProfile;
        private readonly List<AppModuleData> appModules;
        private readonly IAppLayoutManager AppLayoutManager;

        public AppModuleLoader(IAppLayoutManager layoutManager)
        {
            this.appModuleProfile = new AppModuleProfile();
            this.appModules = new List<AppModuleData>();
            this.AppLayoutManager = layoutManager;
        }
        public void LoadModules()
        {
            // The assembly holding SkFormSkinDark is registered with SkinManager before the skin
            // is picked by name, and form skinning is switched on so forms take the skin too.
            Assembly asm = typeof(SkFormSkinDark).Assembly;
            SkinManager.Default.RegisterAssembly(asm);
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SkinName = "My DevExpress Dark Style";
            // Clearing first means each call loads each profile entry once, rather than also
            // loading the entries kept from earlier calls again.
            appModules.Clear();
            appModules.AddRange(appModuleProfile.LoadModules());
            foreach (AppModuleData module in appModules)
            {
                Assembly assembly = Assembly.Load(module.AppModuleName);
                // The full type name is AppModuleName plus the entry point. If Assembly.Load
                // cannot find the assembly it throws; if the type is missing or is not an
                // AppModuleController, controller is null and the next line throws
                // NullReferenceException.
                AppModuleController controller = assembly.CreateInstance(module.AppModuleEntryPoint) as AppModuleController;
                controller.SetLayout(AppLayoutManager);
                controller.AddService();
            }
        }


        /// <summary>
        /// Same skin setup and creation steps as the loop in LoadModules, applied to a single
        /// entry.
        /// </summary>
        private void loadModule(AppModuleData module)
        {
            Assembly asm = typeof(SkFormSkinDark).Assembly;
            SkinManager.Default.RegisterAssembly(asm);
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SkinName = "My DevExpress Dark Style";
            Assembly assembly = Assembly.Load(module.AppModuleName);
            AppModuleController controller = assembly.CreateInstance(module.AppModuleEntryPoint) as AppModuleController;
            controller.SetLayout(AppLayoutManager);
            controller.AddService();
        }
        public void LoadMarketModule()
        {
            Assembly asm = typeof(SkFormSkinDark).Assembly;
            SkinManager.Default.RegisterAssembly(asm);
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SkinName = "My DevExpress Dark Style";

            AppModuleData module = new AppModuleData();
            module.AppModuleName = "Jallazo.Market";
            // Set after AppModuleName, so the type loaded is
            // "Jallazo.Market.MarketViewController".
            module.AppModuleEntryPoint = "MarketViewController";
            Assembly assembly = Assembly.Load(module.AppModuleName);
            AppModuleController controller = assembly.CreateInstance(module.AppModuleEntryPoint) as AppModuleController;
            controller.SetLayout(AppLayoutManager);
            controller.AddService();
        }
    }
}
