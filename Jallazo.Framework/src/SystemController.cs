/*
 * Registers the system, view and help menu entries and routes their clicks, plus some cross-module
 * messages, to login, logout, upgrade, settings, news, help and notice actions. AddService
 * subscribes to the shared CrossDllMessageHandler, builds ModuleMenuItemData records that pair a
 * caption path with a click delegate, and hands a list of them to
 * AppLayoutManager.InitModuleMenuItm. The four form fields cache one login, news, suggestion and
 * repair window each, so repeated clicks reuse a live window and create a new one only after the
 * old one is null or disposed. The settings and news handlers post their work to the owner form's
 * UI thread through BeginInvoke, so they can be reached from message callbacks as well as menu
 * clicks.
 */
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using Jallazo.ModuleController;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.Framework.LoginV2;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Framework
{
    /// <summary>
    /// 系统级模块
    /// </summary>
    public class SystemController : AppModuleController
    {
        /// <summary>
        /// Cached login dialog, created lazily by MenuCommand_Login and replaced only once it has
        /// been disposed.
        /// </summary>
        private LoginV2Form loginFrm = null;
        /// <summary>
        /// The news window currently on screen; MenuCommand_News compares its Url with the
        /// requested address to decide whether to reuse it or replace it.
        /// </summary>
        private NewsForm newsForm = null;
        /// <summary>
        /// Cached suggestion window, reused by MenuCommand_Suggestion until it is disposed.
        /// </summary>
        private SuggestionForm suggestionFrm = null;
        /// <summary>
        /// Cached repair window, reused by MenuCommand_ClientRestore until it is disposed.
        /// </summary>
        private ClientRepairFormV2 clientRestoreForm = null;

        /// <summary>
        /// Wires message handling first and then builds the menu configuration; because the
        /// subscription uses +=, each call adds one more handler, and every message is then handled
        /// once per subscription.
        /// </summary>
        public override void AddService()
        {
            #region 系统级菜单事件注册

            // Lets other modules open settings, news, password change or login through messages,
            // reusing the same handlers as the menu items.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;

            #endregion
            //菜单配置
            //“系统”菜单
            ModuleMenuItemData conf1 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "登录",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Login)
            };

            // Every item names its root menu caption, an optional second-level caption, its own
            // caption, grouping and visibility flags, and the delegate run on click.
            ModuleMenuItemData conf2 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "登出",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Logout)
            };
            // Exit sets MenuItemBeginGroup to true, while login and logout above leave it false.
            ModuleMenuItemData conf5 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "退出",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Exit)
            };
            // The upgrade item runs MenuCommand_Update, which can end by closing the application.
            ModuleMenuItemData conf6 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "升级",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Update)
            };
            // The password item is the only entry in the system group built with
            // MenuItemVisibility set to false.
            ModuleMenuItemData conf7 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "修改密码",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_ModyPassWord)
            };
            ModuleMenuItemData conf17 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = null,
                MenuItemCaption = "关于",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Info)
            };
            // Second-level node with no click delegate; the notice items below refer to it by the
            // same caption string in MenuSecondRootCaption, so that caption text must stay
            // identical in both places.
            ModuleMenuItemData conf18 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "",
                MenuItemCaption = "公告",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };

            // Child of the notice node: its MenuSecondRootCaption matches conf18's
            // MenuItemCaption.
            ModuleMenuItemData conf27 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "证券交易及相关业务费用公示",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_CostNotice)
            };
            ModuleMenuItemData conf28 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "云帆证券对外展业信息系统公示",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_ExternalSystemNotice)
            };
            ModuleMenuItemData conf29 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "费用公示",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_FeeNotice)
            };

            ModuleMenuItemData conf30 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "信息系统公示",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_AppInfo)
            };
            ModuleMenuItemData conf30_2 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "投诉与监管",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Supervise)
            };
            // The view menu items only forward a keyword to WebMarketHandler rather than opening a
            // form here.
            ModuleMenuItemData conf31 = new ModuleMenuItemData()
            {
                MenuRootCaption = "视图",
                MenuSecondRootCaption = null,
                MenuItemCaption = "字体",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_GFont)
            };
            ModuleMenuItemData conf32 = new ModuleMenuItemData()
            {
                MenuRootCaption = "视图",
                MenuSecondRootCaption = null,
                MenuItemCaption = "皮肤",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_GTheme)
            };

            ModuleMenuItemData conf33 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "极星服务条款",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_ServiceTerms)
            };
            ModuleMenuItemData conf34 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "极星隐私政策",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_PrivacyPolicy)
            };
            ModuleMenuItemData conf35 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "云帆极速网上交易免责声明",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Disclaimer)
            };
            ModuleMenuItemData conf36 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = "公告",
                MenuItemCaption = "火流星服务协议",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_HLX)
            };

            // Suggestion and repair windows are cached in fields, so clicking these items again
            // brings the same window forward.
            ModuleMenuItemData conf19 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = null,
                MenuItemCaption = "问题建议",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Suggestion)
            };
            ModuleMenuItemData conf20 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = null,
                MenuItemCaption = "客户端修复",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_ClientRestore)
            };
            ModuleMenuItemData conf3 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = null,
                MenuItemCaption = "帮助说明",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Help)
            };
            ModuleMenuItemData conf4 = new ModuleMenuItemData()
            {
                MenuRootCaption = "帮助",
                MenuSecondRootCaption = null,
                MenuItemCaption = "投诉信息",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Complaint)
            };
            // Settings runs the same handler that a ShowConfig cross-module message triggers.
            ModuleMenuItemData conf16 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "设置",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_GConfig)
            };
            // The list order, not the conf numbering, is what gets passed on; conf18 is placed
            // before the notice children that name it as their second-level caption.
            List<ModuleMenuItemData> menus = new List<ModuleMenuItemData> { conf1, conf2, conf7, conf6, conf16, conf5, conf31, conf32, conf18, conf33, conf34, conf36, conf35, conf27, conf28, conf30_2, conf19, conf17 };
            // Passes the finished list to the layout manager, which receives the click delegates
            // along with the captions.
            AppLayoutManager.InitModuleMenuItm(menus);
            ModuleMenuItemData conf8 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "期现套利（测试）",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Test)
            };

            ModuleMenuItemData conf9 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "测试2",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Test_2)
            };
            ModuleMenuItemData conf12 = new ModuleMenuItemData()
            {
                MenuRootCaption = "系统",
                MenuSecondRootCaption = null,
                MenuItemCaption = "日志解析",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = new OnMenuBtnClick(MenuCommand_Decrypt)
            };
        }

        /// <summary>
        /// Dispatches incoming cross-module messages; any message type without a case here is
        /// ignored.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Only ShowConfig, ShowNews, ChangePassword and Login are handled by this controller.
            switch (msg.mMessageType)
            {
                case CrossDllMessageType.ShowConfig:
                    MenuCommand_GConfig();
                    break;
                case CrossDllMessageType.ShowNews:
                    // CrossMsg carries the address that the news window should load.
                    MenuCommand_News(msg.CrossMsg);
                    break;
                case CrossDllMessageType.ChangePassword:
                    // Opens the password dialog for the asset type carried by the message;
                    // ShowDialog blocks this callback until the dialog closes, and it runs on the
                    // thread that raised the message.
                    XtraMdfyPassForm mdfyFm = new XtraMdfyPassForm(msg.mAssetType);
                    mdfyFm.ShowDialog();
                    break;
                case CrossDllMessageType.Login:
                    MenuCommand_Login();
                    break;
            }
        }

        /// <summary>
        /// 字体设置菜单
        /// </summary>
        private void MenuCommand_GFont()
        {

            // Forwards the "FontSize" keyword to WebMarketHandler, which decides what to present.
            WebMarketHandler.Instance.Function_Response("FontSize");
        }
        /// <summary>
        /// 换肤设置菜单
        /// </summary>      
        private void MenuCommand_GTheme()
        {
            // Same mechanism as the font item, with the "Theme" keyword.
            WebMarketHandler.Instance.Function_Response("Theme");
        }


        /// <summary>
        /// 登录菜单功能
        /// </summary>
        private void MenuCommand_Login()
        {
            // Reuses the cached dialog unless it was never created or has been disposed after an
            // earlier close.
            if (loginFrm == null || loginFrm.IsDisposed)
            {
                loginFrm = new LoginV2Form();
            }

            // WinForms refuses ShowDialog on a form that is already visible, so the form is hidden
            // first to allow it to be shown modally again.
            if (loginFrm.Visible)
            {
                loginFrm.Visible = false;
            }
            try
            {
                // ShowDialog blocks until the user closes the dialog, so Activate runs only after
                // it returns.
                loginFrm.ShowDialog();
                loginFrm.Activate();
            }
            catch (Exception)
            {
                // On any failure the form is closed; if that disposes it, the next call builds a
                // fresh one through the null-or-disposed check.
                loginFrm.Close();
            }
        }
        /// <summary>
        /// 全部登出菜单功能
        /// </summary>
        private void MenuCommand_Logout()
        {
            // Without a mobile login there is nothing to log out, so the item falls back to
            // opening the login dialog.
            if (!Global.MobileLogined())
            {
                MenuCommand_Login();
            }
            else
            {
                // The confirmation returns false when the user declines, and then nothing is
                // logged out.
                if (!CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.ApiLogout, false, ""))
                {
                    return;
                }
                LoginV2Presenter.Instance.LogoutAll();
            }
        }
        /// <summary>
        /// 设置菜单功能
        /// </summary>
        private void MenuCommand_GConfig()
        {

            // BeginInvoke queues the dialog on the owner form's UI thread and returns at once, so
            // callers on other threads do not block and the dialog appears later.
            AppLayoutManager.OwnerForm.BeginInvoke(new EventHandler((a, b) =>
            {
                GlobalConfigForm configFm = new GlobalConfigForm();
                configFm.ShowDialog();
            }));
        }
        private void MenuCommand_News(string url)
        {
            // Posted to the UI thread like the settings handler, because this method is also
            // reached from cross-module messages.
            AppLayoutManager.OwnerForm.BeginInvoke(new EventHandler((a, b) =>
            {
                NewsForm oldForm = null;
                if (newsForm != null && !newsForm.IsDisposed)
                {
                    // Example: a window already showing address A gets request A, so it is simply
                    // raised and the method returns; a request for B instead keeps the A window
                    // aside as oldForm.
                    if (url == newsForm.Url)
                    {
                        // 前置显示
                        newsForm.Show();
                        newsForm.BringToFront();
                        return;
                    }
                    else
                    {
                        oldForm = newsForm;
                    }
                }
                // The new window is shown and raised before it loads its address, and the old one
                // is closed only afterwards, so a news window stays on screen during the switch.
                newsForm = new NewsForm(); newsForm.Show();
                newsForm.BringToFront();

                newsForm.ShowByUrl(url);
                if (oldForm != null)
                {
                    oldForm.Close();
                }
            }));
        }
        /// <summary>
        /// 版本检查菜单功能
        /// </summary>
        private void MenuCommand_Update()
        {
            // Upgrade flow: refresh the updater program if needed, check for an update, then
            // either report the result or confirm, launch the updater and shut down.
            UpgradePresenter urep = new UpgradePresenter();
            string err;

            // The updater executable is downloaded before the version check so that UpdateExe
            // later runs a current updater.
            if (urep.DoNeedUpdateexe())
            {
                urep.DownLoadUpdateExe();
            }

            // A false result with an empty error means there is no newer version; a non-empty
            // error is shown to the user as it stands.
            if (!urep.Update(out err, false))
            {
                if (string.IsNullOrEmpty(err))
                {
                    System.Windows.Forms.MessageBox.Show(@"已经是最新版本");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(err);
                }
            }
            else
            {
                // Passing true here, where logout passes false, is the only argument difference
                // from the plain logout confirmation; declining leaves the application running.
                if (!CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.ApiLogout, true, ""))
                {
                    return;
                }
                // Order matters: the check flag is set and the updater is started before trading
                // exits and all accounts log out.
                UpgradePresenter.IsNeedCheck = true;
                urep.UpdateExe();
                AppAccountLogouedHandler.ExitDefault.ExitApp(AppAssetType.SecuritiesTrade);
                LoginV2Presenter.Instance.LogoutAll();
                // Layout is saved and logs are cleaned only when ExitApp reports true.
                if (LoginV2Presenter.Instance.ExitApp())
                {
                    AppGuiLayoutHandler.DumpGridViewLayout();
                    LogCleanUtility.CleanLogs();
                }
            }
        }
        /// <summary>
        /// 退出菜单功能
        /// </summary>
        private void MenuCommand_Exit()
        {
            // Delegates shutdown to the default system exit handler for the main form.
            AppAccountLogouedHandler.ExitSysDefault.ExitSystem(AppAssetType.MainFrm);
        }
        /// <summary>
        /// 关于菜单
        /// </summary>
        private void MenuCommand_Info()
        {
            // A new about window is created on each click and shown modelessly, so several can be
            // open at once.
            AppInfoForm appinfo = new AppInfoForm();
            appinfo.Show();
        }

        /// <summary>
        /// 网站公告-费用公示
        /// </summary>
        private void MenuCommand_CostNotice()
        {
            // Opens a fixed web address through Process.Start; MenuCommand_FeeNotice uses the same
            // address.
            Process.Start("https://www.yunfan-sec.example/www/html/ywzy/qt-19.html");
        }
        /// <summary>
        /// 对外展业信息系统公示
        /// </summary>
        private void MenuCommand_ExternalSystemNotice()
        {
            // Uses the same fixed address as MenuCommand_AppInfo.
            Process.Start("https://yunfan-sec.example/www/html/163/1.html?guid=CB165C3A6F3B6817E05328F7BC0A21AB&page=dwzy");
        }
        /// <summary>
        /// 费用公示
        /// </summary>
        private void MenuCommand_FeeNotice()
        {
            Process.Start("https://www.yunfan-sec.example/www/html/ywzy/qt-19.html");
        }

        /// <summary>
        /// 网站公告-信息系统公示
        /// </summary>
        private void MenuCommand_AppInfo()
        {
            Process.Start("https://yunfan-sec.example/www/html/163/1.html?guid=CB165C3A6F3B6817E05328F7BC0A21AB&page=dwzy");
        }

        /// <summary>
        /// 网站公告-投诉与监管
        /// </summary>
        private void MenuCommand_Supervise()
        {
            // Fixed address for the complaint and supervision notice.
            Process.Start("https://www.yunfan-sec.example/www/html/169/1.html?guid=CB165C3A6F416817E05328F7BC0A21AB&v=1747788499199");
        }

        /// <summary>
        /// 服务条款
        /// </summary>
        private void MenuCommand_ServiceTerms()
        {

            // The document path is the configured server path plus a fixed guide file name; the
            // configured value must not already end with a slash, or the joined path gets two.
            Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/serviceTerms.pdf");
        }
        private void MenuCommand_PrivacyPolicy()
        {

            // The whole target comes from configuration, so changing AppConfig changes what this
            // item opens.
            Process.Start($@"{AppConfig.Instance.Jallazo_PrivatePolicy_Url}");
        }
        private void MenuCommand_Disclaimer()
        {

            Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/disclaimer.pdf");
        }
        private void MenuCommand_Libra()
        {
            Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/libra.pdf");
        }
        private void MenuCommand_HLX()
        {
            // Uses the same server-path pattern as the other guide documents.
            Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/hlxProtocol.pdf");
        }

        /// <summary>
        /// 问题建议
        /// </summary>
        private void MenuCommand_Suggestion()
        {
            // Creates the suggestion window only when none is alive, then shows it modelessly and
            // raises it.
            if (suggestionFrm == null || suggestionFrm.IsDisposed)
            {
                suggestionFrm = new SuggestionForm();

            }
            suggestionFrm.Show();
            suggestionFrm.BringToFront();
        }

        /// <summary>
        /// 客户端修复
        /// </summary>
        private void MenuCommand_ClientRestore()
        {

            // Same reuse pattern as the suggestion window, for the repair window.
            if (clientRestoreForm == null || clientRestoreForm.IsDisposed)
            {
                clientRestoreForm = new ClientRepairFormV2();

            }

            clientRestoreForm.Show();
            clientRestoreForm.BringToFront();
        }

        /// <summary>
        /// 帮助页面
        /// </summary>
        private void MenuCommand_Help()
        {
            // A new help window of type APP_HELP is created on each click and shown modelessly.
            APPHelpForm helpForm = new APPHelpForm(APPHelpType.APP_HELP);

            helpForm.Show();
        }
        /// <summary>
        /// 投诉信息
        /// </summary>
        private void MenuCommand_Complaint()
        {
            // The complaint window is modal and blocks the menu click until it closes.
            AppcomplaintFrom complaintfrom = new AppcomplaintFrom();
            complaintfrom.ShowDialog();
        }
        /// <summary>
        /// 修改密码菜单功能
        /// </summary>
        private void MenuCommand_ModyPassWord()
        {
            
            // The menu path uses AppCommon, while the ChangePassword message path uses the asset
            // type sent with the message.
            XtraMdfyPassForm mdfyForm = new XtraMdfyPassForm(AppAssetType.AppCommon);

            // TopMost keeps the modal dialog above other top-level windows while it is open.
            mdfyForm.TopMost = true;
            mdfyForm.ShowDialog();
        }



        /// <summary>
        /// Builds an import-basket notification, sets its guid and asset type, and broadcasts it
        /// through the shared handler.
        /// </summary>
        private void MenuCommand_Test_2()
        {
            //测试期现
            CrossDllMessage msg = new NtfyImportGBasketMsg(CrossDllMessageType.ImportGBasket);
            ((NtfyImportGBasketMsg)msg).guid = Guid.Empty;
            // The cast above is needed because msg is declared as the base CrossDllMessage type,
            // which has no guid field.
            msg.mAssetType = AppAssetType.LoginAccount;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void MenuCommand_Test()
        {
            //测试升级框
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.K_Update);
            // Broadcasts a K_Update message; whichever module handles that type shows the result.
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        private void MenuCommand_Decrypt()
        {
            // Sends a HandleDecrypttLogRequest message; this controller only raises it and does
            // not handle it.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.HandleDecrypttLogRequest);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
    }
}
