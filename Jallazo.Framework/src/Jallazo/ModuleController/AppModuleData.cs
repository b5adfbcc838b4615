namespace Jallazo.ModuleController
{
    internal class AppModuleData
    {
        public string AppModuleName { get; set; }

        private string appModuleEntryPoint;
        public string AppModuleEntryPoint
        {
            get { return appModuleEntryPoint; }
            // Prefixes the current AppModuleName, so set the name first: "Jallazo.Stock" gives
            // "Jallazo.Stock.StockModuleController".
            set { appModuleEntryPoint = AppModuleName + "." + value; }
        }
    }
}
