/*
 * Registers the main view with the platform layout and keeps its size in step with its page.
 * AddService creates the view, hooks the size-settled event, adds the page and then subscribes to
 * cross-DLL messages, whose handler does nothing.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// S05TPOV模块控制器
    /// </summary>
    public partial class S05TPOVController : Jallazo.ModuleController.AppModuleController
    {
        #region 私有字段

        /// <summary> View(主页面) </summary>
        private S05MainView_v2 mView;
        #endregion

        /// <summary>
        /// 添加模块到对应的平台Layout
        /// </summary>
        public override void AddService()
        {
            CreateS05View();

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {

        }

        /// <summary>
        /// 平台控件大小发生变化的处理
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // This caption must match the one passed to AddPageView, or resize events never reach
            // mView.
            if (string.Compare(caption, "算法交易(证券)") == 0)
            {
                mView.ResizeControl(width, height);
            }
        }

        /// <summary>
        /// 创建主页面并加入平台Layout
        /// </summary>
        private void CreateS05View()
        {
            mView = new S05MainView_v2(AppLayoutManager);
            // mView is assigned before this event is hooked, so the handler never finds it null.
            AppLayoutManager.OnControlSizeSettled += AppLayoutManager_OnControlSizeSettled;
            AppLayoutManager.AddPageView("算法交易(证券)", mView);
        }
    }
}
