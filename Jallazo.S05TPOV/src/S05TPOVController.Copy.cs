/*
 * Module controller that builds its main view in AddService, subscribes to cross-DLL messages and
 * resizes the view when the platform reports a new size for the view's caption.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework;
using Jallazo.ModuleController;

namespace Jallazo.S05TPOV
{
    public partial class S05TPOVController : AppModuleController
    {
        private S05MainView_v2 mView;

        #region IAppModuleController 接口

        public override void AddService()
        {
            CreateS05View();
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// Ignores every message it receives.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        { }

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // Size events for other captions are ignored.
            if (string.Compare(caption, "算法交易(证券)") == 0)
            {
                mView.ResizeControl(width, height);
            }
        }

        #endregion
    }
}
