/*
 * Adds one page view to the layout manager when the module adds its service, and forwards size
 * notifications for that page's caption to the view.
 */
using Jallazo.ModuleController;
using System.Windows.Forms;
using Jallazo.Framework.Layout;

namespace Jallazo.S07
{
    public class S07TPOVController : AppModuleController
    {
        public override void AddService()
        {
            CreateS05View();
        }

        S07MainViewFrm_v2 mView;

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // Exact match against the caption passed to AddPageView; size events for other pages
            // are ignored.
            if (string.Compare(caption, "算法交易(两融)") == 0)
            {
                mView.ResizeControl(width, height);
            }
        }

        private void CreateS05View()
        {
            mView = new S07MainViewFrm_v2(AppLayoutManager);
            // Subscribing before AddPageView lets the view resize if a size event fires while the
            // page is added.
            AppLayoutManager.OnControlSizeSettled += AppLayoutManager_OnControlSizeSettled;
            AppLayoutManager.AddPageView("算法交易(两融)", mView);
        }
        
    }
}
