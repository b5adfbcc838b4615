/*
 * Adds a "global basket management" menu entry and listens on the cross-DLL message bus, so other
 * modules can ask for basket, futures-basket and option-CSV management dialogs. Each handled
 * request opens a modal form built from the request's fields and waits for it to close. It then
 * sends a reply of the matching "imported" message type, carrying the form's TargetGuidID. The
 * menu path instead opens a non-modal stock basket manager and sends no reply.
 */
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using System;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    public class GBasketController : AppModuleController
    {
        /// <summary>
        /// The handler is subscribed before the menu item is registered. Requests arriving over the
        /// bus are handled by Instance_evtHandleCrsDllMessage, and menu clicks by
        /// MenuCommand_ManageGBasket.
        /// </summary>
        public override void AddService()
        {
            // 接受消息类型总线(篮子选择、导入请求)
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(this.Instance_evtHandleCrsDllMessage);

            ModuleMenuItemData menuData = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "全局篮子管理",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(this.MenuCommand_ManageGBasket)
            };
            AppLayoutManager.InitModuleMenuItm(menuData);
        }

        /// <summary>
        /// Message types not listed in the switch are ignored, with no reply. Every case reads
        /// fields through an 'as' cast, so these request types must arrive as NtfyImportGBasketMsg.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            CrossDllMessageType crossDllMessageType = msg.mMessageType;
            switch (crossDllMessageType)
            {
                case CrossDllMessageType.ManageGBasket:
                    {
                        // The second argument is forImport set to true, unlike the single-basket
                        // case below, which passes false.
                        GBasketManageForm_v2 gBasketManageForm_v = new GBasketManageForm_v2((msg as NtfyImportGBasketMsg).guid, true, msg.mAssetType);
                        // A reply is sent only when the dialog returns OK. If the user cancels,
                        // the requester hears nothing back.
                        if (gBasketManageForm_v.ShowDialog() == DialogResult.OK)
                        {
                            GBasketData importGBasketDataItem = gBasketManageForm_v.Import_Target_Basket;
                            // The reply names its target with the form's TargetGuidID, not the
                            // incoming guid, and attaches the basket chosen in the form.
                            NtfyImportGBasketMsg ntfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ImportedGBasket, gBasketManageForm_v.TargetGuidID);
                            ntfyImportGBasketMsg.ImportedGBasket = importGBasketDataItem;
                            CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg);
                        }
                        break;
                    }
                case CrossDllMessageType.Stock_GBasketSingle:
                    {
                        NtfyImportGBasketMsg ntfyImportGBasketMsg2 = msg as NtfyImportGBasketMsg;
                        GBasketManageForm_v2 gBasketManageForm_v2 = new GBasketManageForm_v2(ntfyImportGBasketMsg2.guid, forImport: false, msg.mAssetType);
                        // When the request supplies a parent form, the dialog is shown owned by
                        // it; otherwise it is shown without an owner.
                        if (ntfyImportGBasketMsg2.parentForm != null)
                        {
                            gBasketManageForm_v2.ShowDialog(ntfyImportGBasketMsg2.parentForm);
                        }
                        else
                        {
                            gBasketManageForm_v2.ShowDialog();
                        }
                        // Unlike ManageGBasket, this reply is sent however the dialog was closed,
                        // and it carries no basket data.
                        NtfyImportGBasketMsg ntfyImportGBasketMsg3 = new NtfyImportGBasketMsg(CrossDllMessageType.Stock_ImportedGBasketSingle, gBasketManageForm_v2.TargetGuidID);
                        CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg3);
                        break;
                    }
                case CrossDllMessageType.Future_GBasketSingleV1:
                    {
                        // The futures form is built from the guid and false only, and the
                        // request's asset type is not passed.
                        GFutureBasketManageForm gFutureBasketManageForm = new GFutureBasketManageForm((msg as NtfyImportGBasketMsg).guid, false);
                        gFutureBasketManageForm.ShowDialog();
                        NtfyImportGBasketMsg ntfyImportGBasketMsg4 = new NtfyImportGBasketMsg(CrossDllMessageType.Future_ImportedGBasketSingleV1, gFutureBasketManageForm.TargetGuidID);
                        CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg4);
                        break;
                    }
                case CrossDllMessageType.Option_CsvByV2Suanfa:
                    {
                        NtfyImportGBasketMsg ntfyImportGBasketMsg5 = msg as NtfyImportGBasketMsg;
                        // The V2 option path uses GOptionManageForm, passing the file name, CSV
                        // name, guid and algorithm type from the request.
                        GOptionManageForm gOptionManageForm = new GOptionManageForm(ntfyImportGBasketMsg5.FileName, ntfyImportGBasketMsg5.csvName, ntfyImportGBasketMsg5.guid, ntfyImportGBasketMsg5.SuanFaType);
                        gOptionManageForm.ShowDialog();
                        NtfyImportGBasketMsg ntfyImportGBasketMsg6 = new NtfyImportGBasketMsg(CrossDllMessageType.Option_ImportedCsvByV2Suanfa, gOptionManageForm.TargetGuidID);
                        CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg6);
                        break;
                    }
                case CrossDllMessageType.Option_CsvByV1Suanfa:
                    {
                        NtfyImportGBasketMsg ntfyImportGBasketMsg7 = msg as NtfyImportGBasketMsg;
                        // The V1 path uses GOptionManageNewForm and additionally passes the
                        // request's isStock flag.
                        GOptionManageNewForm gOptionManageNewForm = new GOptionManageNewForm(ntfyImportGBasketMsg7.FileName, ntfyImportGBasketMsg7.csvName, ntfyImportGBasketMsg7.guid, ntfyImportGBasketMsg7.SuanFaType, ntfyImportGBasketMsg7.isStock);
                        gOptionManageNewForm.ShowDialog();
                        NtfyImportGBasketMsg ntfyImportGBasketMsg8 = new NtfyImportGBasketMsg(CrossDllMessageType.Option_ImportedCsvByV1Suanfa, gOptionManageNewForm.TargetGuidID);
                        // Only this reply sets csvName, taking it from the form's Nname.
                        ntfyImportGBasketMsg8.csvName = gOptionManageNewForm.Nname;
                        CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg8);
                        break;
                    }
            }
        }

        private void MenuCommand_ManageGBasket()
        {
            // The menu opens GBasketManageForm rather than the _v2 form, with an empty guid and
            // the STOCK asset type. Show is non-modal, so no result is read and no message is
            // sent.
            GBasketManageForm gBasketManageForm = new GBasketManageForm(Guid.Empty, forImport: false, AppAssetType.STOCK);
            gBasketManageForm.Show();
        }
    }
}
