/*
 * Provides one reusable LibraForm window, opened either from a menu item registered at startup or
 * from a cross-DLL OpenSpreadForm message. The message path shows a login dialog instead when the
 * future-trading login check fails. The menu route and the logged-in message route both call
 * MenuCommand_Libra.
 */
namespace Jallazo.Spread
{
    using Jallazo.Framework;
    using Jallazo.Framework.Layout;
    using Jallazo.ModuleController;
    using System;

    public class SpreadModuleController : AppModuleController
    {
        private LibraForm libraForm;

        public SpreadModuleController()
        {
        }

        public override void AddService()
        {
            this.InitSpreadMenu();
            Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new Jallazo.Common.CrossDllMessage.HandleCrossDllMessage(this.Instance_evtHandleCrsDllMessage);
        }

        private void Instance_evtHandleCrsDllMessage(Jallazo.Common.CrossDllMessage.CrossDllMessage msg)
        {
            // Only OpenSpreadForm is acted on; any other message type falls through and is
            // ignored.
            switch (msg.mMessageType)
            {
                case Jallazo.Common.CrossDllMessageType.OpenSpreadForm:
                    // The work is posted to the owner form's UI thread with BeginInvoke, so
                    // creating forms here stays on that thread even when the message arrives from
                    // elsewhere.
                    AppLayoutManager.OwnerForm.BeginInvoke(new Action(() =>
                    {
                        if (!Jallazo.Common.Global.FutureLogined())
                        {
                            Jallazo.Framework.LoginV2.LoginV2Form loginForm = new Jallazo.Framework.LoginV2.LoginV2Form();
                            loginForm.ShowDialog();
                        }
                        else
                        {
                            MenuCommand_Libra();
                        }
                    }));
                    break;
            }
        }


        private void InitSpreadMenu()
        {
            ModuleMenuItemData item = new ModuleMenuItemData
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "天秤座",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(this.MenuCommand_Libra)
            };
            AppLayoutManager.InitModuleMenuItm(item);
        }

        private void MenuCommand_Libra()
        {
            // A new form is built only when none exists yet or the previous one has been disposed.
            // Otherwise repeated calls bring the same window forward.
            if ((this.libraForm == null) || this.libraForm.IsDisposed)
            {
                this.libraForm = new LibraForm();
            }
            this.libraForm.BringToFront();
            this.libraForm.Show();
        }
    }
}
