/*
 * Holds a process-wide static list of views and, on request, tells each one to dispose its GUI
 * data source.
 */
using System.Collections.Generic;
using Jallazo.Common.Mvp;


namespace Jallazo.BizAdapter.Mvp
{
    public class AppGuiDataSourceDisposer
    {
        #region private fields

        private static readonly List<IViewDisposeGuiDataSource> mViews = new List<IViewDisposeGuiDataSource>();

        #endregion



        #region public methods

        public static void AddView(IViewDisposeGuiDataSource pView)
        {
            if (null != pView) mViews.Add(pView);
        }



        /// <summary>
        /// The list is never cleared, so repeated calls reach the same views again, and a view
        /// added twice is called twice.
        /// </summary>
        public static void DisposeGuiDataSource()
        {
            if (mViews.Count > 0)
            {
                foreach (IViewDisposeGuiDataSource pView in mViews)
                {
                    if (null != pView) pView.DisposeGuiDataSource();
                }
            }
        }

        #endregion
    }
}
