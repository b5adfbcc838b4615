/*
 * Connects the arbitrage module to the cross-DLL message bus. AddService subscribes a handler. On
 * an ARBITRAGE or ARBITRAGE_DK message, the handler creates one ArbMainVw on first use, registers
 * it as the "期现套利" page, and then opens that page. Other message types are ignored.
 */
namespace Jallazo.Arbitrage
{
    using Jallazo.Common;
    using Jallazo.Common.CrossDllMessage;
    
    using Jallazo.ModuleController;

    public class ArbitrageController : AppModuleController
    {
        /// <summary>
        /// The handler is added with +=, so calling AddService twice would make it run twice per
        /// message.
        /// </summary>
        public override void AddService()
        {
            // 接受消息类型总线
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(this.Instance_evtHandleCrsDllMessage);
        }

        /// <summary>
        /// 套利主模块
        /// </summary>
        private ArbMainVw vw_arb;
         
        /// <summary>
        /// 界面消息回调总线
        /// </summary>
        /// <param name="msg"></param>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Only the two arbitrage message types are handled; all others fall through with no
            // action.
            switch (msg.mMessageType)
            {
                 
                // The main view is built and added on the first message of this type and is
                // reused afterwards.
                case CrossDllMessageType.ARBITRAGE: // 套利跳转
                    {
                        if (vw_arb == null)
                        {
                            vw_arb = new ArbMainVw();
                            vw_arb.InitGui();
                            AppLayoutManager.AddPageView("期现套利", vw_arb);
                        }
                        // The title passed here must match the one given to AddPageView, or the
                        // registered page is not the one opened.
                        AppLayoutManager.OpenPage("", "期现套利");
                        break;
                    }
                     
                   
                // Behaves like ARBITRAGE, except that the view goes into a local first and vw_arb
                // is set only after InitGui returns. If InitGui throws, vw_arb stays null and the
                // next message tries again.
                case CrossDllMessageType.ARBITRAGE_DK:
                    {
                        if (vw_arb == null)
                        {
                            var vw = new ArbMainVw();
                            vw.InitGui();
                            vw_arb = vw;
                            AppLayoutManager.AddPageView("期现套利", vw_arb);
                        }
                        AppLayoutManager.OpenPage("", "期现套利");
                        break;
                    }


            }
        }
    }

}
