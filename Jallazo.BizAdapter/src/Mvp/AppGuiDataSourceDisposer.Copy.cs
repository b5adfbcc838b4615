/*
 * Keeps a static registry of views that can release their GUI data sources, so that one static
 * call asks every registered view to do so.
 */
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Logging;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.ManualTrader;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4;
using Jallazo.Cache.Mvp;
namespace Jallazo.BizAdapter.Mvp
{
    public class AppGuiDataSourceDisposer
    {
        /// <summary>
        /// Shared by all callers and never cleared; a view added twice is asked twice.
        /// </summary>
        static readonly List<IViewDisposeGuiDataSource> mViews = new List<IViewDisposeGuiDataSource>();
        public static void AddView(IViewDisposeGuiDataSource pView)
        {
            // Null views are not stored.
            if (pView != null) mViews.Add(pView);
        }
        public static void DisposeGuiDataSource()
        {
            if (mViews.Count > 0)
            {
                foreach (var v in mViews)
                {
                    if (v != null) v.DisposeGuiDataSource();
                }
            }
        }
    }
}
