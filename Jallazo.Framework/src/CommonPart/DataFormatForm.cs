/*
 * A modal dialog that shows the download templates for one kind of trading order as tabs, picked
 * by an integer code passed to the constructor. The constructor runs the designer setup, sets the
 * window title from the code, and stores the code and asset type. It then subscribes to Load. Only
 * when the form loads does InitCommetGrid read those two stored values. It creates one
 * DataFormatView per template type and docks each into a page of the top-level tab pane, sometimes
 * nested in a second pane. Which pages exist also depends on the asset type and on
 * Global.LoginApexSys.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Dialog whose whole content is one DevExpress TabPane. It is filled on Load with
    /// DataFormatView pages for the template family chosen by the constructor's code.
    /// </summary>
    public class DataFormatForm : XtraForm
    {
        /// <summary>
        /// Asset type passed to every DataFormatView. It also gates some pages in the
        /// conditional-order and grid cases. Set in the constructor before Load can fire.
        /// </summary>
        private AppAssetType assetType;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Top-level tab pane. Every template page is added here, either directly or through a
        /// nested TabPane on one of its pages. It starts with no pages, which is why several cases
        /// can address their first page as Pages[0].
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane xc_DataExport;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Template family code, 1 to 13 in the switches below. The initializer is always
        /// overwritten by the constructor.
        /// </summary>
        private int TypeComment = 1;
        /// <summary>
        /// Container checked by Dispose. It is only disposed when not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Comment selects the template family. pAssetType defaults to stock and filters or changes
        /// the templates in some families.
        /// </summary>
        public DataFormatForm(int Comment, AppAssetType pAssetType = AppAssetType.AstType_Stock)
        {
            // Designer setup must come first, because the title written below would otherwise be
            // replaced by the designer's default title.
            InitializeComponent();
            this.InitGui();
            // Stored for InitCommetGrid, which runs later on Load and not here.
            TypeComment = Comment;
            // Only the window title is chosen here. A code outside 1–13 matches no case, so the
            // designer title stays, and InitCommetGrid's default branch adds no pages, leaving an
            // empty pane.
            switch (Comment)
            {
                case 1:
                    this.Text = "篮子交易模板下载";
                    break;
                case 2:
                    this.Text = "条件单模板下载";
                    break;
                case 3:
                    this.Text = "定时单模板下载";
                    break;
                case 4:
                    this.Text = "算法交易模板下载";
                    break;
                case 5:
                    this.Text = "网格交易模板下载";
                    break;
                case 6:
                    this.Text = "组合条件单模板下载";
                    break;
                case 7:
                    this.Text = "融资融券篮子模板下载";
                    break;
                // Codes 8 and 9 share one title, but InitCommetGrid gives them different
                // templates: by quantity for 8 and by money for 9.
                case 8:
                case 9:
                    this.Text = "目标仓位模板下载";
                    break;
                // Code 10 uses the same title text as code 1, but shows a single basket template
                // instead of code 1's multi-tab layout.
                case 10:
                    this.Text = "篮子交易模板下载";
                    break;
                case 11:
                    this.Text = "条件单篮子模板下载";
                    break;
                case 12:
                    this.Text = "节点间持仓调拨模板下载";
                    break;
                case 13:
                    this.Text = "深度秩序模板下载";
                    break;
            }
            // Saved after the title switch. It is still in place before Load, because Load fires
            // only when the form is shown.
            this.assetType = pAssetType;
            // Building the tabs is deferred to Load, so it runs once, after the constructor has
            // set TypeComment and assetType.
            this.Load += DataFormatForm_Load;
            this.FormClosing += DataFormatForm_FormClosing;
        }
        private void DataFormatForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.Dispose();
        }
        /// <summary>
        /// Builds the tab pages for the stored TypeComment. Each case creates DataFormatView
        /// instances for its DataFormateType values, creates TabNavigationPage objects with fixed
        /// captions, and docks each view with DockStyle.Fill so it fills its page. Pages are added
        /// either by index right after Pages.Add, by Pages.Last(), or by adding the view to the
        /// page before the page joins the pane. It must run only once, since the index-based cases
        /// assume the pane starts empty.
        /// </summary>
        private void InitCommetGrid()
        {
            DataFormatView dataFormatView;
            DataFormatView dataFormatView2;
            DataFormatView dataFormatView3;
            DataFormatView dataFormatView4;
            DataFormatView dataFormatView5;
            DataFormatView dataFormatView6;
            DataFormatView dataFormatView7;
            DataFormatView dataFormatView8;
            DataFormatView dataFormatView9;
            // Every case ends with return or break, so exactly one template family is built per
            // call.
            switch (this.TypeComment)
            {
                // Basket trading family. The top-level order is a general template, ordinary
                // orders (quantity, amount, weight sub-tabs), TWAP, TWAP+, then VWAP if not
                // LoginApexSys, POV, and Iceberg if not LoginApexSys.
                case 1:
                    {
                        // All nine views are created up front. Only some are placed, depending on
                        // LoginApexSys below.
                        dataFormatView = new DataFormatView(DataFormateType.DataFormte_CommonTemplte, this.assetType);
                        dataFormatView2 = new DataFormatView(DataFormateType.DataFormte_CommonMultiValueTemplate, this.assetType);
                        dataFormatView3 = new DataFormatView(DataFormateType.DataFormte_CommonWeightTemplate, this.assetType);
                        dataFormatView4 = new DataFormatView(DataFormateType.DataFormte_OrdinaryMarketEntrustTemplate, this.assetType);
                        dataFormatView5 = new DataFormatView(DataFormateType.DataFormte_OrdinaryLimitEntrustTemplate, this.assetType);
                        dataFormatView6 = new DataFormatView(DataFormateType.DataFormte_OrdinaryMarketWeigthTemplate, this.assetType);
                        dataFormatView7 = new DataFormatView(DataFormateType.DataFormte_OrdinaryLimitWeigthTemplate, this.assetType);
                        dataFormatView8 = new DataFormatView(DataFormateType.DataFormte_TwapLimitTemplate, this.assetType);
                        dataFormatView9 = new DataFormatView(DataFormateType.DataFormte_HistoryTemplate, this.assetType);
                        // The first top-level page holds the history template view rather than the
                        // common template.
                        var xYPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "通用模板"
                        };
                        xc_DataExport.Pages.Add(xYPage);
                        // The pane is empty at this point, so the page just added is at index 0.
                        xc_DataExport.Pages[0].Controls.Add(dataFormatView9);
                        dataFormatView9.Dock = DockStyle.Fill;
                        var tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "普通委托"
                        };
                        // A nested pane groups the three ordinary-order variants under the second
                        // top-level page.
                        var tabPane_OrdinaryEntrust = new DevExpress.XtraBars.Navigation.TabPane
                        {
                            TabAlignment = Alignment.Center
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage2);
                        // Index 1 is the ordinary-order page, added just before this line.
                        xc_DataExport.Pages[1].Controls.Add(tabPane_OrdinaryEntrust);
                        tabPane_OrdinaryEntrust.Dock = DockStyle.Fill;
                        var tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "数量"
                        };
                        // Nested pages get indices 0, 1 and 2 in the order they are added,
                        // matching the Pages[n] lookups for the quantity, amount and weight views.
                        tabPane_OrdinaryEntrust.Pages.Add(tabNavigationPage3);
                        tabPane_OrdinaryEntrust.Pages[0].Controls.Add(dataFormatView);
                        dataFormatView.Dock = DockStyle.Fill;
                        var tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "金额"
                        };
                        tabPane_OrdinaryEntrust.Pages.Add(tabNavigationPage4);
                        tabPane_OrdinaryEntrust.Pages[1].Controls.Add(dataFormatView2);
                        dataFormatView2.Dock = DockStyle.Fill;
                        var tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "权重"
                        };
                        tabPane_OrdinaryEntrust.Pages.Add(tabNavigationPage5);
                        tabPane_OrdinaryEntrust.Pages[2].Controls.Add(dataFormatView3);
                        dataFormatView3.Dock = DockStyle.Fill;
                        // Third top-level page, index 2, with its own nested pane for the TWAP
                        // market and limit variants.
                        var xTabPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "TWAP"
                        };
                        var tabPane_twap = new DevExpress.XtraBars.Navigation.TabPane
                        {
                            TabAlignment = Alignment.Center
                        };
                        xc_DataExport.Pages.Add(xTabPage3);
                        xc_DataExport.Pages[2].Controls.Add(tabPane_twap);
                        tabPane_twap.Dock = DockStyle.Fill;
                        // When LoginApexSys is true, the TWAP pane has only a limit tab at index
                        // 0. Otherwise it has market at 0 and limit at 1, so the limit view's
                        // index shifts with the flag.
                        if (Global.LoginApexSys)
                        {
                            var xYPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "限价"
                            };
                            tabPane_twap.Pages.Add(xYPage2);
                            tabPane_twap.Pages[0].Controls.Add(dataFormatView5);
                            dataFormatView5.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            var tabNavigationPage8 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "市价"
                            };
                            tabPane_twap.Pages.Add(tabNavigationPage8);
                            tabPane_twap.Pages[0].Controls.Add(dataFormatView4);
                            dataFormatView4.Dock = DockStyle.Fill;
                            var tabNavigationPage9 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "限价"
                            };
                            tabPane_twap.Pages.Add(tabNavigationPage9);
                            tabPane_twap.Pages[1].Controls.Add(dataFormatView5);
                            dataFormatView5.Dock = DockStyle.Fill;
                        }
                        int num = 3;
                        var xYPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "TWAP+"
                        };
                        var tabPane_twapPlus = new DevExpress.XtraBars.Navigation.TabPane
                        {
                            TabAlignment = Alignment.Center
                        };
                        // Fourth top-level page, index 3. Indices 0 to 3 are fixed in this case no
                        // matter what the flags are.
                        xc_DataExport.Pages.Add(xYPage3);
                        xc_DataExport.Pages[3].Controls.Add(tabPane_twapPlus);
                        tabPane_twapPlus.Dock = DockStyle.Fill;
                        // Same split as TWAP: a limit tab only when LoginApexSys is true,
                        // otherwise market then limit, using the weight-based views.
                        if (Global.LoginApexSys)
                        {
                            var tabPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "限价"
                            };
                            tabPane_twapPlus.Pages.Add(tabPage1);
                            tabPane_twapPlus.Pages[0].Controls.Add(dataFormatView7);
                            dataFormatView7.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            var tabPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "市价"
                            };
                            tabPane_twapPlus.Pages.Add(tabPage2);
                            tabPane_twapPlus.Pages[0].Controls.Add(dataFormatView6);
                            dataFormatView6.Dock = DockStyle.Fill;

                            var tabPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "限价"
                            };
                            tabPane_twapPlus.Pages.Add(tabPage3);
                            tabPane_twapPlus.Pages[1].Controls.Add(dataFormatView7);
                            dataFormatView7.Dock = DockStyle.Fill;
                        }
                        // The next free top-level index after the four fixed pages. It is
                        // incremented as each optional or trailing page is placed.
                        num = 4;
                        // VWAP exists only when LoginApexSys is false. It uses its own
                        // weight-template views, the ones ending in 2, created inside this block.
                        if (!Global.LoginApexSys)
                        {
                            var tabNavigationPage17 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "VWAP"
                            };
                            var tabPane_vwap = new DevExpress.XtraBars.Navigation.TabPane
                            {
                                TabAlignment = Alignment.Center
                            };
                            xc_DataExport.Pages.Add(tabNavigationPage17);
                            // Post-increment docks into index 4 and leaves num at 5 for POV.
                            xc_DataExport.Pages[num++].Controls.Add(tabPane_vwap);
                            tabPane_vwap.Dock = DockStyle.Fill;
                            var view_OrdinaryLimitEntrustTemplate_forVwap = new DataFormatView(DataFormateType.DataFormte_OrdinaryMarketWeigthTemplate2, this.assetType);
                            var view_OrdinaryEntrustTemplate_forVwap = new DataFormatView(DataFormateType.DataFormte_OrdinaryLimitWeigthTemplate2, this.assetType);
                            var tabPage21 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "市价"
                            };
                            tabPane_vwap.Pages.Add(tabPage21);
                            tabPane_vwap.Pages[0].Controls.Add(view_OrdinaryLimitEntrustTemplate_forVwap);
                            view_OrdinaryLimitEntrustTemplate_forVwap.Dock = DockStyle.Fill;
                            var tabPage22 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "限价"
                            };
                            tabPane_vwap.Pages.Add(tabPage22);
                            tabPane_vwap.Pages[1].Controls.Add(view_OrdinaryEntrustTemplate_forVwap);
                            view_OrdinaryEntrustTemplate_forVwap.Dock = DockStyle.Fill;
                        }
                        // POV's index depends on the flag. With LoginApexSys false, num is 5 (VWAP
                        // took 4). With it true, num is still 4. For example, a non-login session
                        // ends with pages 0 to 6: general, ordinary, TWAP, TWAP+, VWAP, POV,
                        // Iceberg.
                        var xYPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "POV"
                        };
                        xc_DataExport.Pages.Add(xYPage4);
                        xc_DataExport.Pages[num++].Controls.Add(dataFormatView8);
                        dataFormatView8.Dock = DockStyle.Fill;
                        // The Iceberg page and its view are created only when LoginApexSys is
                        // false, at the index left after POV.
                        if (!Global.LoginApexSys)
                        {
                            var view_IcebergWeight = new DataFormatView(DataFormateType.DataFormte_IcebergWeightTemplate, assetType);
                            var xPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "Iceberg"
                            };
                            xc_DataExport.Pages.Add(xPage);
                            xc_DataExport.Pages[num++].Controls.Add(view_IcebergWeight);
                            view_IcebergWeight.Dock = DockStyle.Fill;
                        }
                        // Return rather than break. Either way nothing follows the switch.
                        return;
                    }
                // Conditional-order family. Pages are appended one by one and addressed with
                // Pages.Last(), so optional pages never shift the index math. Stock and margin
                // each end with nine pages, and any other asset type ends with four.
                case 2:
                    {
                        // All eleven views are created up front. Some are placed only for
                        // particular asset types below.
                        var dataForFmtView_Conditional = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate, this.assetType);
                        var dataForFmtView_ConditionalTemplate_price = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_price, this.assetType);
                        var dataFmtView_ConditionalTemplate_remainVol = new DataFormatView(DataFormateType.DataFormte_conditionalTemplate_remainVol, this.assetType);
                        var dataFmtView_ConditionalTemplate_dynamicPrice = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_dynamicPrice, this.assetType);
                        var dataFmtView_ConditionalTemplate_orderPrice = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_orderPrice, this.assetType);
                        var dataFmtView_ConditionalTemplate_action = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_action, this.assetType);
                        var dataFmtView_ConditionalTemplate_timming = new DataFormatView(DataFormateType.DataFormte_conditionalTemplate_timming, this.assetType);
                        var dataFmtView_ConditionalTemplate_sell = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_sell, this.assetType);
                        var dataFmtView_ConditionalTemplate_buy = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_buy, this.assetType);
                        var dataFmtView_ConditionalTemplate_blockSell = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_blockSell, this.assetType);
                        var dataFmtView_ConditionalTemplate_blockSellLocf = new DataFormatView(DataFormateType.DataFormte_ConditionalTemplate_blockSellLocf, this.assetType);
                        var tabNavigationPage10 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "条件单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage10);
                        // Each caption is paired with the view added to Pages.Last() right after
                        // it. The captions do not follow the creation order above: the second page
                        // gets the remainVol view and the third gets the price view.
                        xc_DataExport.Pages.Last().Controls.Add(dataForFmtView_Conditional);
                        dataForFmtView_Conditional.Dock = DockStyle.Fill;
                        var tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "止盈单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage4);
                        xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_remainVol);
                        dataFmtView_ConditionalTemplate_remainVol.Dock = DockStyle.Fill;
                        var tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "止损单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage5);
                        xc_DataExport.Pages.Last().Controls.Add(dataForFmtView_ConditionalTemplate_price);
                        dataForFmtView_ConditionalTemplate_price.Dock = DockStyle.Fill;
                        // Dynamic-price page only for stock and margin accounts.
                        if (this.assetType == AppAssetType.AstType_Stock || this.assetType == AppAssetType.AstType_Margin)
                        {
                            var tabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "动态止盈单"
                            };
                            xc_DataExport.Pages.Add(tabPage);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_dynamicPrice);
                            dataFmtView_ConditionalTemplate_dynamicPrice.Dock = DockStyle.Fill;
                        }
                        var tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "价格条件单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage6);
                        xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_action);
                        dataFmtView_ConditionalTemplate_action.Dock = DockStyle.Fill;
                        // Timing template only for stock, not margin.
                        if (this.assetType == AppAssetType.AstType_Stock)
                        {
                            var xYPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "波段捞金单"
                            };
                            xc_DataExport.Pages.Add(xYPage);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_timming);
                            dataFmtView_ConditionalTemplate_timming.Dock = DockStyle.Fill;
                        }
                        // This page, captioned as a buy, holds the _sell template view. It is
                        // shown for stock and margin.
                        if (this.assetType == AppAssetType.AstType_Stock || this.assetType == AppAssetType.AstType_Margin)
                        {
                            var page = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "翘板买入"
                            };
                            xc_DataExport.Pages.Add(page);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_sell);
                            dataFmtView_ConditionalTemplate_sell.Dock = DockStyle.Fill;
                        }
                        // Margin-only page with the _buy template. Stock never gets it, which
                        // keeps stock and margin both at nine pages.
                        if (this.assetType == AppAssetType.AstType_Margin)
                        {
                            var tabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "翘板融资买入"
                            };
                            xc_DataExport.Pages.Add(tabNavigationPage);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_buy);
                            dataFmtView_ConditionalTemplate_buy.Dock = DockStyle.Fill;
                        }
                        // Stock and margin add the last two pages and return here. Other asset
                        // types skip them and reach the break.
                        if (this.assetType == AppAssetType.AstType_Stock || this.assetType == AppAssetType.AstType_Margin)
                        {
                            var xYPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "破板卖出"
                            };
                            xc_DataExport.Pages.Add(xYPage);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_blockSell);
                            dataFmtView_ConditionalTemplate_blockSell.Dock = DockStyle.Fill;
                            var xPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "跌停卖出"
                            };
                            xc_DataExport.Pages.Add(xPage);
                            xc_DataExport.Pages.Last().Controls.Add(dataFmtView_ConditionalTemplate_blockSellLocf);
                            dataFmtView_ConditionalTemplate_blockSellLocf.Dock = DockStyle.Fill;
                            return;
                        }
                        break;
                    }
                // Timed-order family: one page at index 0 holding the anytime template.
                case 3:
                    {
                        var dataFormaView_anytime = new DataFormatView(DataFormateType.DataFormte_AnytimeTemplate, this.assetType);
                        var tabNavigationPage12 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "定时单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage12);
                        xc_DataExport.Pages[0].Controls.Add(dataFormaView_anytime);
                        dataFormaView_anytime.Dock = DockStyle.Fill;
                        return;
                    }
                // Algorithm family: a single page. The view is added to the page before the page
                // is added to the pane, so no index lookup is needed.
                case 4:
                    {
                        var dataFormatView13 = new DataFormatView(DataFormateType.DataFormte_AlgorithmTemplate, this.assetType);
                        var tabNavigationPage19 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "模板格式"
                        };
                        tabNavigationPage19.Controls.Add(dataFormatView13);
                        xc_DataExport.Pages.Add(tabNavigationPage19);
                        dataFormatView13.Dock = DockStyle.Fill;
                        break;
                    }
                // Grid trading family. Stock gets the normal grid template, plus a second grid
                // page at index 1 when LoginApexSys is false. Every other asset type gets only the
                // ForVwac variant.
                case 5:
                    {
                        if (this.assetType == AppAssetType.AstType_Stock)
                        {
                            var dataFormatView14 = new DataFormatView(DataFormateType.DataFormte_NormalGridControlfTemplate, this.assetType);
                            var tabNavigationPage20 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "普通网格交易格式"
                            };
                            xc_DataExport.Pages.Add(tabNavigationPage20);
                            xc_DataExport.Pages[0].Controls.Add(dataFormatView14);
                            dataFormatView14.Dock = DockStyle.Fill;
                            // With LoginApexSys true, stock shows only the first page and falls
                            // through to the break below.
                            if (!Global.LoginApexSys)
                            {
                                var view_GridControl = new DataFormatView(DataFormateType.DataFormte_IocebergGridControlfTemplate, this.assetType);
                                var tabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                                {
                                    Caption = "排单网格交易格式"
                                };
                                xc_DataExport.Pages.Add(tabPage);
                                xc_DataExport.Pages[1].Controls.Add(view_GridControl);
                                view_GridControl.Dock = DockStyle.Fill;
                                return;
                            }
                        }
                        else
                        {
                            // The non-stock branch uses its own template type under the same
                            // caption that stock's first page uses.
                            var view_NormalGridControlf_forVWAC = new DataFormatView(DataFormateType.DataFormte_NormalGridControlfTemplate_ForVwac, this.assetType);
                            var tabPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                            {
                                Caption = "普通网格交易格式"
                            };
                            xc_DataExport.Pages.Add(tabPage2);
                            xc_DataExport.Pages[0].Controls.Add(view_NormalGridControlf_forVWAC);
                            view_NormalGridControlf_forVWAC.Dock = DockStyle.Fill;
                        }
                        break;
                    }
                // Combined conditional-order family: one page at index 0.
                case 6:
                    {
                        var view_ConditionalPanel = new DataFormatView(DataFormateType.DataFormte_ConditionalPanellTemplate, this.assetType);
                        var tabNavigationPage21 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "组合条件单"
                        };
                        xc_DataExport.Pages.Add(tabNavigationPage21);
                        xc_DataExport.Pages[0].Controls.Add(view_ConditionalPanel);
                        view_ConditionalPanel.Dock = DockStyle.Fill;
                        break;
                    }
                // Margin basket family: one page, view attached before the page joins the pane.
                case 7:
                    {
                        var view_MarginFormat = new DataFormatView(DataFormateType.DataFormte_MarginFormatTemplate, this.assetType);
                        var tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "模板格式"
                        };
                        tabNavigationPage1.Controls.Add(view_MarginFormat);
                        xc_DataExport.Pages.Add(tabNavigationPage1);
                        view_MarginFormat.Dock = DockStyle.Fill;
                        break;
                    }
                // Codes 8 and 9 share a title but reach separate cases. Code 8 uses the
                // by-quantity position template.
                case 8:
                    {
                        var view_ChangePosition = new DataFormatView(DataFormateType.DataFormte_ChangePositionTemplate, this.assetType);
                        var tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "按数量调仓"
                        };
                        tabNavigationPage2.Controls.Add(view_ChangePosition);
                        xc_DataExport.Pages.Add(tabNavigationPage2);
                        view_ChangePosition.Dock = DockStyle.Fill;
                        break;
                    }
                // Code 9 uses the by-money position template.
                case 9:
                    {
                        var dataFormatView19 = new DataFormatView(DataFormateType.DataFormte_ChangePositionbyMoneyTemplate, this.assetType);
                        var tabNavigationPage22 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "按金额调仓"
                        };
                        tabNavigationPage22.Controls.Add(dataFormatView19);
                        xc_DataExport.Pages.Add(tabNavigationPage22);
                        dataFormatView19.Dock = DockStyle.Fill;
                        break;
                    }
                // Code 10: one page with the common basket template, distinct from code 1's common
                // template.
                case 10:
                    {
                        var dataFormatView20 = new DataFormatView(DataFormateType.DataFormte_CommonBasketTemplate, this.assetType);
                        var tabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "普通委托"
                        };
                        xc_DataExport.Pages.Add(tabPage);
                        xc_DataExport.Pages[0].Controls.Add(dataFormatView20);
                        dataFormatView20.Dock = DockStyle.Fill;
                        break;
                    }
                // Conditional basket family: one page whose caption matches the window title set
                // for code 11.
                case 11:
                    {
                        var view_ConditionalBasket = new DataFormatView(DataFormateType.DataFormte_ConditionalBasketTemplate, this.assetType);
                        var tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "条件单篮子模板下载"
                        };
                        tabNavigationPage1.Controls.Add(view_ConditionalBasket);
                        xc_DataExport.Pages.Add(tabNavigationPage1);
                        view_ConditionalBasket.Dock = DockStyle.Fill;
                        break;
                    }
                // Code 12: one page for the position-transfer template, captioned the same as the
                // window title for code 12.
                case 12:
                    {
                        var dataForFmtView_WtransTemplate = new DataFormatView(DataFormateType.DataFormte_WtransTemplate, this.assetType);
                        var tabNavigationPage22 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "节点间持仓调拨模板下载"
                        };
                        tabNavigationPage22.Controls.Add(dataForFmtView_WtransTemplate);
                        xc_DataExport.Pages.Add(tabNavigationPage22);
                        dataForFmtView_WtransTemplate.Dock = DockStyle.Fill;
                        break;
                    }
                // Code 13 builds two pages in this order: the five-level entry template, then the
                // basket TWAP template.
                case 13:
                    {
                        var view_FiveLevelEntry = new DataFormatView(DataFormateType.DataFormte_FiveLevelEntryTemplate, this.assetType);
                        var tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "T0模板下载"
                        };
                        tabNavigationPage1.Controls.Add(view_FiveLevelEntry);
                        xc_DataExport.Pages.Add(tabNavigationPage1);
                        view_FiveLevelEntry.Dock = DockStyle.Fill;
                        var dataFormatView26 = new DataFormatView(DataFormateType.DataFormte_CommonBasketTwapTemplate, this.assetType);
                        var tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage
                        {
                            Caption = "TWAP模板下载"
                        };
                        tabNavigationPage2.Controls.Add(dataFormatView26);
                        xc_DataExport.Pages.Add(tabNavigationPage2);
                        dataFormatView26.Dock = DockStyle.Fill;
                        break;
                    }
                // Unknown codes add nothing, leaving the pane with no pages.
                default:
                    break;
            }
        }
        /// <summary>
        /// Public, and called by the constructor right after InitializeComponent, so any form-wide
        /// changes from XtraGridHelper apply before the title and tabs are set.
        /// </summary>
        public void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
        }
        /// <summary>
        /// Runs InitCommetGrid once, when the form first loads. TypeComment and assetType are
        /// already set by then.
        /// </summary>
        private void DataFormatForm_Load(object sender, EventArgs e)
        {
            this.InitCommetGrid();
        }
        /// <summary>
        /// Standard designer dispose. The components container is only disposed on an explicit
        /// dispose and when it exists, then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a LayoutControl fills the form and holds xc_DataExport through a single
        /// layout item with its text hidden. The BeginInit/EndInit and Suspend/ResumeLayout pairs
        /// batch the setup so layout runs once at the end. The form is a fixed, centered dialog
        /// with no icon and no minimize or maximize buttons. The title set here is the default that
        /// the constructor replaces for codes 1 to 13.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            xc_DataExport = new DevExpress.XtraBars.Navigation.TabPane();
            this.Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xc_DataExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(xc_DataExport);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1373, 621);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            xc_DataExport.Location = new Point(12, 12);
            xc_DataExport.Name = "xc_DataExport";
            xc_DataExport.RegularSize = new Size(1349, 597);
            xc_DataExport.SelectedPage = null;
            xc_DataExport.Size = new Size(1349, 597);
            xc_DataExport.TabAlignment = Alignment.Center;
            xc_DataExport.TabIndex = 4;
            xc_DataExport.Text = "tabPane1";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[]{ layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1373, 621);
            this.Root.TextVisible = false;
            layoutControlItem1.Control = xc_DataExport;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1353, 601);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(8f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1373, 621);
            base.Controls.Add(this.layoutControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DataFormatForm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "算法篮子模板下载";
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xc_DataExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
