/*
 * Manages a user's local securities baskets in a window with two tabs. When the presenter delivers
 * baskets, only the local ones are cloned into basket_dic, keyed by basket name. The 自定义 tab lists
 * those names in a flat tree, and the member grid is bound to the BasketItems list of
 * cur_editing_basket, so grid edits, added securities, imported members and deletions all change
 * that basket's objects directly. The order of calls is fixed: the constructor builds the controls
 * and wires events, then Load creates the presenter, loads the display config and requests baskets
 * and securities, which arrive through UpdateGBasketData and UpdateSecurity. Confirming either
 * validates every basket and hands them all to SaveBasketsToLocal, or, in import mode, just closes
 * with OK. The 其他 tab copies its checkboxes and sort choice into BasketShowConfig.Cfg for the
 * current asset type and dumps them.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    /// <summary>
    /// Basket manager window. It edits the user's local baskets: the basket list is on the "自定义"
    /// tab, and the display and sort options are on the "其他" tab. The constructor's forImport flag
    /// decides whether the confirm button imports or saves.
    /// </summary>
    public class GBasketManageForm_v2 : XtraForm, IGBasketView_v2<GBasketPresenter_v2>
    {
        /// <summary>
        /// Created in the Load handler, not in the constructor, and disposed and set to null in
        /// FormClosing. Any code that uses it must run between those two events.
        /// </summary>
        public GBasketPresenter_v2 presenter { get; set; }

        /// <summary>
        /// Its DataSource is swapped to the current basket's BasketItems list, so edits to the
        /// Volume and checkbox cells write straight into that basket's item objects. Code that
        /// inserts members casts this DataSource back to a List of GBasketItemData.
        /// </summary>
        private BindingSource bs_basketMembers;//成分股
        private BindingSource bs_OthbasketMembers;//成分股

        /// <summary>
        /// Holds the member grid's columns in the order of the tuple list in initBasketGrid. Index
        /// 2 is the name column, which doTryAddSecurityToMembers selects on a newly inserted row.
        /// </summary>
        private GridColumn[] gc_ary_basketMembers;
        /// <summary>
        /// Built in initBasketGrid with three read-only columns: code, name and quantity.
        /// </summary>
        private GridColumn[] gc_ary_OthbasketMembers;

        /// <summary>
        /// Chooses which BasketShowConfig fields are read and written, which security type the
        /// lookup returns, and which security table setGBaksetStockName searches. It is also passed
        /// to the presenter, to ImportETFForm and to Cfg.Load and Cfg.Dump.
        /// </summary>
        private AppAssetType asset_type;
        /// <summary>
        /// When true, the confirm button only checks that a basket is current and closes with OK.
        /// It saves nothing, and the chosen basket is then available through Import_Target_Basket.
        /// </summary>
        private bool show_for_import;

        /// <summary>
        /// The basket whose members are shown in the member grid. Adding members, importing
        /// members, deleting members and the import confirmation all act on this instance. It is
        /// null until a basket is added, imported or loaded.
        /// </summary>
        private GBasketData cur_editing_basket = null;//当前正在编辑的篮子，删除成分股时
        private GBasketData othcur_editing_basket = null;//当前正在编辑的篮子，删除成分股时

        /// <summary>
        /// 供外部导入使用的当前篮子
        /// </summary>
        public GBasketData Import_Target_Basket => cur_editing_basket;
        /// <summary>
        /// 要求的目标篮子，由外部指定
        /// </summary>
        public Guid TargetGuidID = Guid.Empty;
        /// <summary>
        /// 窗体关闭时汇报内部数据,key:篮子名称
        /// </summary>
        private readonly Dictionary<string, GBasketData> basket_dic = new Dictionary<string, GBasketData>(100);
        /// <summary>
        /// 窗体关闭时汇报内部数据,key:篮子名称
        /// </summary>
        private readonly Dictionary<string, GBasketData> othbasket_dic = new Dictionary<string, GBasketData>(100);

        IContainer components;
        GroupControl gc_Basket;
        LayoutControl layoutControl1;
        LayoutControlGroup Root;
        SimpleButton sbtn_delete;
        DevExpress.XtraGrid.GridControl gcBasketMembers;
        DevExpress.XtraGrid.Views.Grid.GridView gvBasketMembers;
        SimpleButton sbtn_import;
        SimpleButton sbtn_DRcancel;
        SimpleButton sbtn_DRConfirm;
        /// <summary>
        /// Each node is a root-level row whose Tag is the basket name, and that name is the key
        /// into basket_dic. The designer gives the nodes checkboxes, and the delete-basket action
        /// reads them.
        /// </summary>
        TreeList tlBaskets;
        TreeListColumn tlColBasketName;
        /// <summary>
        /// Security picker for adding members. Only its editor button tagged 2 adds the selected
        /// security to the current basket.
        /// </summary>
        SecurityLookupEditor lueSecuritys;
        LabelControl lbl_Down;
        LayoutControl layoutControl3;
        SimpleButton smbtn_delete_basket;
        SimpleButton smbtn_import_basket;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem layoutControlItem11;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        GroupControl gc_Members;
        LayoutControl layoutControl2;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem2;
        LayoutControlItem layoutControlItem4;
        LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Its typed text is the name of a new basket. Clicking its editor button runs the
        /// add-basket action.
        /// </summary>
        DevExpress.XtraEditors.LookUpEdit lue_add_basket;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Despite its name, this TabPane holds both the 自定义 page and the 其他 page.
        /// </summary>
        TabPane tnpOtherPage;
        TabNavigationPage tnpUserPage;
        TabNavigationPage tabNavigationPage2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraLayout.LayoutControl layoutControl5;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        DevExpress.XtraLayout.LayoutControl layoutControl7;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

        /// <summary>
        /// Each option checkbox is filled by InitBtnStatus from the config, and
        /// DResertBaksetShowStatus copies it back for the matching index.
        /// </summary>
        CheckEdit ce_ShowHolding;
        CheckEdit ce_ShowArg;
        CheckEdit ce_ShowEtf;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Layout item wrapping the convertible-bond checkbox. InitBtnStatus hides it for Future.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem lc_ShowArg;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        CheckEdit ce_ShowRQFZ;
        CheckEdit ce_ShowRZFZ;
        /// <summary>
        /// Layout items for the two margin-debt checkboxes. InitBtnStatus hides them for Stock and
        /// Future, so they are only visible for Credit.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem lc_ShowRZFZ;
        DevExpress.XtraLayout.LayoutControlItem lc_ShowRQFZ;
        LabelControl labelControl1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        /// <summary>
        /// Has two items, ascending name order and descending name order. Its SelectedIndex is
        /// stored per asset type as the sort option.
        /// </summary>
        RadioGroup rg_BasketSort;
        LabelControl labelControl2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Second confirm/cancel pair, on the 其他 tab. Its confirm writes and dumps the display
        /// options instead of saving baskets.
        /// </summary>
        SimpleButton sbtn_DRcancel2;
        SimpleButton sbtn_DRConfirm2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;


        /// <summary>
        /// 通用篮子管理界面
        /// </summary>
        /// <param name="guid">要载入目标的guid</param>
        /// <param name="forImport">是否是导入的,ture导入，否则保存</param>
        /// <param name="assetType">调用此功能的来源app</param>
        public GBasketManageForm_v2(Guid guid, bool forImport = false, AppAssetType assetType = AppAssetType.Stock)
        {
            // The designer controls must exist before the captions, grid columns and event wiring
            // below can be applied.
            InitializeComponent();

            // Stored for callers. Nothing in this form reads it back.
            TargetGuidID = guid;
            this.asset_type = assetType;
            this.show_for_import = forImport;

            // The confirm button caption depends on show_for_import, so the mode fields are set
            // first.
            setupBottomCaption();
            // Columns, colours and the security lookup are set up before initAction attaches
            // handlers. No basket data is loaded until the Load event.
            initGui();
            // Handlers are attached once, here in the constructor, so building the form twice is
            // the only way they could be added twice.
            initAction();
        }

        /// <summary>
        /// Overwrites the designer caption 保存 with 导入 when the form was opened for import.
        /// </summary>
        void setupBottomCaption()
        {
            if (show_for_import == true) this.sbtn_DRConfirm.Text = "导入";
            else this.sbtn_DRConfirm.Text = "保存";
        }

        private void initGui()
        {
            // Shared form and grid styling is applied first. initBasketGrid then clears and
            // rebuilds the member grid's columns.
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(this.gvBasketMembers);
            initBasketGrid();

            // HideSelectionRow gets the same colour as the focused row, so the current basket
            // stays highlighted after focus moves to the member grid.
            this.tlBaskets.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            this.tlBaskets.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            this.tlBaskets.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            this.tlBaskets.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            this.gc_Basket.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.gc_Members.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.lue_add_basket.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.smbtn_delete_basket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtn_import_basket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // The radio group sits on the 其他 tab, so it takes the general body colour instead of
            // the grid colour.
            this.rg_BasketSort.BackColor = AppConstantString.AppBackColor;

            // Init receives the asset type. Which security data type the lookup returns depends on
            // this, and doTryAddSecurityToMembers casts to that type.
            this.lueSecuritys.ShowAddButtonForGBasket();
            this.lueSecuritys.Init(asset_type);

            this.sbtn_import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Every button in the form is given the tool-button colour.
            this.sbtn_delete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRcancel.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRConfirm2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRcancel2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Creates the member grid's binding source typed to GBasketItemData, so column field names
        /// resolve before any list is attached. The Load handler then supplies an empty list, and
        /// later code swaps in basket item lists.
        /// </summary>
        private void initBasketGrid()
        {
            bs_basketMembers = new BindingSource();
            bs_basketMembers.DataSource = typeof(GBasketItemData);
            // The grid is bound to the BindingSource, not to a list. Rebinding is done by changing
            // bs_basketMembers.DataSource.
            this.gcBasketMembers.DataSource = bs_basketMembers;
            // Each tuple is (bound field, caption, editable). Only the checkbox and Volume columns
            // can be edited. GvBasketMembers_CustomDrawCell uses the editable flag to draw a
            // border around those cells.
            var tpColumeList = new List<Tuple<string, string, bool>>()
            {
                Tuple.Create("IsBasketSelected", " ", true),
                Tuple.Create("StockID", "代码", false),
                Tuple.Create("SecurityName", "名称", false),
                Tuple.Create("Volume", "数量", true),
            };
            // Any designer columns are removed, so the grid's columns match gc_ary_basketMembers
            // index for index.
            this.gvBasketMembers.Columns.Clear();
            gc_ary_basketMembers = new GridColumn[tpColumeList.Count];
            for (int i = 0; i < tpColumeList.Count; i++)
            {
                gc_ary_basketMembers[i] = new GridColumn();
                // Each column is added to the view before its properties are set. Its index in the
                // view is therefore the same as in the array.
                this.gvBasketMembers.Columns.Add(gc_ary_basketMembers[i]);
                gc_ary_basketMembers[i].Visible = true;
                // Every column starts at 120 pixels. The first, checkbox column is then narrowed
                // to 5 in the branch below.
                gc_ary_basketMembers[i].Width = 120;
                gc_ary_basketMembers[i].FieldName = tpColumeList[i].Item1;
                gc_ary_basketMembers[i].Caption = tpColumeList[i].Item2;
                gc_ary_basketMembers[i].OptionsColumn.AllowEdit = tpColumeList[i].Item3;
                gc_ary_basketMembers[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gc_ary_basketMembers[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The first column holds only the IsBasketSelected checkbox, so it is left-aligned
                // and kept narrow.
                if (i == 0)
                {
                    gc_ary_basketMembers[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    gc_ary_basketMembers[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    gc_ary_basketMembers[i].Width = 5;
                }
            }

            // The focus rectangle spans the whole row instead of one cell, which matches the
            // focused-cell appearance being turned off in the designer.
            this.gvBasketMembers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Auto width is turned off so the fixed widths above stay as set instead of being
            // stretched to fill the grid.
            this.gvBasketMembers.OptionsView.ColumnAutoWidth = false;
            // Paints the border around editable cells, using the AllowEdit flags set from the
            // tuple list.
            this.gvBasketMembers.CustomDrawCell += GvBasketMembers_CustomDrawCell;

            #region 其他篮子的
            bs_OthbasketMembers = new BindingSource();
            // Typed the same way as the main member source, so these columns would resolve the
            // same fields.
            bs_OthbasketMembers.DataSource = typeof(GBasketItemData);
            var OthColumeList = new List<Tuple<string, string, bool>>()
            {
                Tuple.Create("StockID", "代码", false),
                Tuple.Create("SecurityName", "名称", false),
                Tuple.Create("Volume", "数量", false),
            };
            // Same column layout as the main grid minus the checkbox column, with every column
            // read-only.
            gc_ary_OthbasketMembers = new GridColumn[OthColumeList.Count];
            for (int i = 0; i < OthColumeList.Count; i++)
            {
                gc_ary_OthbasketMembers[i] = new GridColumn();
                gc_ary_OthbasketMembers[i].Visible = true;
                gc_ary_OthbasketMembers[i].Width = 120;
                gc_ary_OthbasketMembers[i].FieldName = OthColumeList[i].Item1;
                gc_ary_OthbasketMembers[i].Caption = OthColumeList[i].Item2;
                gc_ary_OthbasketMembers[i].OptionsColumn.AllowEdit = OthColumeList[i].Item3;
                gc_ary_OthbasketMembers[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gc_ary_OthbasketMembers[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            }
            #endregion
        }

        /// <summary>
        /// Wires control and form events. Handlers that reach the presenter, such as the ETF import
        /// paths and basket add, depend on the Load handler having created it.
        /// </summary>
        private void initAction()
        {
            // Clicking a row, not checking its box, is what makes a basket current and shows its
            // members.
            this.tlBaskets.RowClick += new RowClickEventHandler(this.TlBaskets_RowClick);

            this.lue_add_basket.Properties.ButtonClick += Properties_ButtonClick;
            this.smbtn_delete_basket.MouseClick += Smbtn_delete_basket_MouseClick;
            this.smbtn_import_basket.MouseClick += Smbtn_import_basket_MouseClick;
            this.lueSecuritys.OnButtonClicked += LueSecuritys_OnButtonClicked;
            this.sbtn_delete.MouseClick += Sbtn_delete_MouseClick;
            this.sbtn_import.MouseClick += Sbtn_import_MouseClick;

            this.sbtn_DRConfirm.MouseClick += Sbtn_DRConfirm_MouseClick;
            this.sbtn_DRcancel.MouseClick += Sbtn_DRcancel_MouseClick;
            this.sbtn_DRConfirm2.MouseClick += Sbtn_DRConfirm2_MouseClick;
            this.sbtn_DRcancel2.MouseClick += Sbtn_DRcancel2_MouseClick;

            // The download label acts as a link that saves a CSV template.
            this.lbl_Down.MouseClick += Lbl_Down_MouseClick;
            
            // The presenter and data loading happen in Load, not in the constructor.
            this.Load += GBasketManageForm_v2_Load;
            this.Shown += GBasketManageForm_v2_Shown;
            this.FormClosing += GBasketManageForm_v2_FormClosing;
        }

        /// <summary>
        /// Index 5 copies the sort radio group into the config.
        /// </summary>
        private void Rg_BasketSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            DResertBaksetShowStatus(5);
        }


        /// <summary>
        /// Index 2 copies the holdings checkbox.
        /// </summary>
        private void Ce_ShowHolding_CheckedChanged(object sender, EventArgs e)
        {
            DResertBaksetShowStatus(2);
        }

        private void Ce_ShowEtf_CheckedChanged(object sender, EventArgs e)
        {
            // Index 0 copies the ETF checkbox, which Future relabels 显示品种.
            DResertBaksetShowStatus(0);
        }

        private void Ce_ShowArg_CheckedChanged(object sender, EventArgs e)
        {
            // Index 1 copies the convertible-bond checkbox.
            DResertBaksetShowStatus(1);
        }
        private void Ce_ShowRZFZ_CheckedChanged(object sender, EventArgs e)
        {
            // Index 3 copies the financing-debt checkbox, stored for Credit only.
            DResertBaksetShowStatus(3);
        }

        private void Ce_ShowRQFZ_CheckedChanged(object sender, EventArgs e)
        {
            // Index 4 copies the securities-lending-debt checkbox, stored for Credit only.
            DResertBaksetShowStatus(4);
        }

        /// <summary>
        /// The index selects which option is copied from its control into BasketShowConfig.Cfg: 0
        /// is ETF, 1 is convertible bonds, 2 is holdings, 3 is RZFZ, 4 is RQFZ and 5 is the sort
        /// order. Only the field for the current asset type is written, and some options exist only
        /// for some asset types. For example, index 3 has an effect only for Credit. The value
        /// lives only in memory until Cfg.Dump is called.
        /// </summary>
        private void DResertBaksetShowStatus(int ckBtnIndex)
        {
            // Every checkbox branch replaces this with its control's value before use. The sort
            // branch does not use it.
            bool curset = true;
            if (ckBtnIndex == 0)
            {
                curset = ce_ShowEtf.Checked;
                // Future stores this option in its CTP field. The checkbox is shown as 显示品种 for
                // that asset type.
                if (this.asset_type == AppAssetType.Stock)
                {
                    BasketShowConfig.Cfg.ShowSTKETF = curset;
                }
                else if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTETF = curset;
                }
                else if (this.asset_type == AppAssetType.Future)
                {
                    BasketShowConfig.Cfg.ShowCTPETF = curset;
                }
            }
            else if (ckBtnIndex == 1)
            {
                // There is no Future field for this option, so a Future value is read and then
                // dropped.
                curset = ce_ShowArg.Checked;
                if (this.asset_type == AppAssetType.Stock)
                {
                    BasketShowConfig.Cfg.ShowSTKArg = curset;
                }
                else if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTArg = curset;
                }

            }
            else if (ckBtnIndex == 2)
            {
                // Holdings is the only option besides ETF that all three asset types store.
                curset = ce_ShowHolding.Checked;
                if (this.asset_type == AppAssetType.Stock)
                {
                    BasketShowConfig.Cfg.ShowSTKHolding = curset;
                }
                else if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTHolding = curset;
                }
                else if (this.asset_type == AppAssetType.Future)
                {
                    BasketShowConfig.Cfg.ShowCTPHolding = curset;
                }
            }
            else if (ckBtnIndex == 3)
            {
                // The value is read for every asset type but written only for Credit.
                curset = ce_ShowRZFZ.Checked;

                if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTRZFZ = curset;
                }

            }
            else if (ckBtnIndex == 4)
            {
                curset = ce_ShowRQFZ.Checked;
                if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTRQFZ = curset;
                }

            }
            else if (ckBtnIndex == 5)
            {
                // SelectedIndex 0 means sort by name ascending and 1 means sort by name
                // descending. doTryRefreshGuiByNewBasketData reads the same values.
                var rgk = rg_BasketSort.SelectedIndex;
                // Future has no sort field, so its sort choice is never stored.
                if (this.asset_type == AppAssetType.Stock)
                {
                    BasketShowConfig.Cfg.ShowSTKSort = rgk;
                }
                else if (this.asset_type == AppAssetType.Credit)
                {
                    BasketShowConfig.Cfg.ShowCRTSort = rgk;
                }
            }
        }

        private void GBasketManageForm_v2_Shown(object sender, EventArgs e)
        {
            // Puts keyboard focus on the basket list once the window is visible, since focusing
            // before it is shown has no visible effect.
            this.tlBaskets.Focus();
        }

        private void Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tag 1 is the add-basket action, using the name typed in lue_add_basket.
            doHandleBasketActions(1);
        }

        private void Smbtn_import_basket_MouseClick(object sender, MouseEventArgs e)
        {
            // Tag 2 is the import-basket action, which creates a new basket from a file or a
            // standard ETF.
            doHandleBasketActions(2);
        }

        private void Smbtn_delete_basket_MouseClick(object sender, MouseEventArgs e)
        {
            // Tag 3 deletes every checked basket after one confirmation.
            doHandleBasketActions(3);
        }

        private void Lbl_Down_MouseClick(object sender, MouseEventArgs e)
        {
            // Lets the user choose a folder and writes the basket CSV template there.
            doDownloadBasketTemplate();
        }

        private void Sbtn_DRcancel_MouseClick(object sender, MouseEventArgs e)
        {
            // When the form is shown modally, assigning DialogResult closes it, and FormClosing
            // then disposes the presenter. Nothing in basket_dic is saved on this path.
            this.DialogResult = DialogResult.Cancel;
        }

        private void Sbtn_DRcancel2_MouseClick(object sender, MouseEventArgs e)
        {
            // Same as the other cancel button: the form closes without writing the display
            // options.
            this.DialogResult = DialogResult.Cancel;
        }

        private void Sbtn_DRConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            //保存或者导入
            if (show_for_import)
            {
                // Import mode only requires a current basket. Quantities are not validated here,
                // so a basket whose members still have Volume 0 can be returned.
                if (this.cur_editing_basket != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The form stays open so the user can pick a basket first.
                    MessageBox.Show("未选中任何篮子");
                }
                
            }
            else
            {
                // Saving asks for confirmation first. If no basket is selected, or the user
                // answers No, the form stays open.
                if (cur_editing_basket != null && System.Windows.Forms.DialogResult.Yes == MessageBox.Show("是否要把当前篮子保存为本地篮子？", "保存提示", MessageBoxButtons.YesNo))
                {
                    // A non-zero result means some quantities failed validation. The form stays
                    // open so the user can correct them.
                    if (doHandleBasketMember(SKOperationType.UpdateOrInsert) != 0)
                    {
                        return; //不执行关闭
                    }
                    // Reached only after SaveBasketsToLocal has been called for all local baskets.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Copies every option from the controls, whether or not it changed, then writes the whole
        /// set for this asset type with Dump.
        /// </summary>
        private void Sbtn_DRConfirm2_MouseClick(object sender, MouseEventArgs e)
        {
            // The options are copied in index order 0 to 5 before Dump, so the stored set matches
            // the controls even if no CheckedChanged handler ran.
            DResertBaksetShowStatus(0);

            DResertBaksetShowStatus(1);

            DResertBaksetShowStatus(2);

            DResertBaksetShowStatus(3);
            DResertBaksetShowStatus(4);
            DResertBaksetShowStatus(5);
            // The asset type decides which set of fields is written, matching the Cfg.Load call in
            // the Load handler.
            BasketShowConfig.Cfg.Dump(asset_type);
            // This path does not call SaveBasketsToLocal, so basket edits made on the 自定义 tab are
            // not saved by it.
            this.DialogResult = DialogResult.OK;

        }


        private void Sbtn_import_MouseClick(object sender, MouseEventArgs e)
        {
            // The returned string is compared with these entries. Any other result, such as
            // closing the selection box, does nothing.
            string[] sl = new string[] { "从文件导入", "从标准ETF导入", };
            var selectStr = Jallazo.SharedControls.SimpleSelectionMessageBox.Show("请选择导入方式：", "导入成分股", sl, this);
            if (selectStr == sl[0])
            {
                // No file filter is set. LoadGBasketData decides whether the chosen file can be
                // read.
                OpenFileDialog fd = new OpenFileDialog();
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    doImportMembersFromCSV(fd.FileName);
                }
            }
            else if (selectStr == sl[1])
            {
                // A null list means there are no standard ETF baskets to choose from, so the
                // selection form is not opened.
                var stdList = presenter.GetStandardETFBasket();
                if (stdList == null)
                {
                    MessageBox.Show("未找到可用的标准ETF");
                    return;
                }
                // The ETF picker receives the asset type and the standard list, and gets the same
                // shared styling as this form.
                var fm = new ImportETFForm(this.asset_type, stdList);
                XtraGridHelper.InitAppFormGUI(fm);
                XtraGridHelper.InitAppGridViewGUI(fm.gv_etf_members);
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen ETF's members are merged into the current basket instead of
                    // becoming a new basket.
                    doImportMembersFromStdETF(fm.Std_ETF_Basket);
                }
            }
        }

        /// <summary>
        /// Adds a gray border to the editable cells so they stand out from the read-only ones.
        /// </summary>
        private void GvBasketMembers_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The AllowEdit flags come from the tuple list, so only the checkbox and quantity
            // columns get the border.
            if (e.Column.OptionsColumn.AllowEdit)
            {
                // The border is drawn over the cell bounds with a 2-pixel gray pen, on top of the
                // default cell content.
                e.Cache.DrawRectangle(new Pen(Color.Gray, 2.0f), e.Bounds);
            }
        }

        private void Sbtn_delete_MouseClick(object sender, MouseEventArgs e)
        {
            // Removes the checked rows of the current basket after a confirmation. The return
            // value is not used here.
            doHandleBasketMember(SKOperationType.Delete, false);
        }

        private void TlBaskets_RowClick(object sender, RowClickEventArgs e)
        {
            // Node tags hold the basket name. That name is the key into basket_dic.
            var tname = (string)e.Node.Tag;
            // Also sets the member group caption to the clicked basket's name.
            doTryRefreshMemberGui(tname);
        }

        private void TlOthBaskets_RowClick(object sender, RowClickEventArgs e)
        {
            var tname = (string)e.Node.Tag;
            // Follows the same tag-to-name pattern as the main tree's row click.
            doTryRefreshOthMemberGui(tname);
        }

        private void GBasketManageForm_v2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is released with the window. After this point it is null.
            this.presenter.Dispose();
            // Code that runs after closing must not use presenter, because it is now null.
            this.presenter = null;
        }

        private void GBasketManageForm_v2_Load(object sender, EventArgs e)
        {
            // Gives the member grid an empty list to bind to before any basket is selected.
            // doTryAddSecurityToMembers casts DataSource to a List of GBasketItemData.
            this.bs_basketMembers.DataSource = new List<GBasketItemData>(500);

            // The presenter receives this form as its view, which is how UpdateGBasketData and
            // UpdateSecurity get called.
            presenter = new GBasketPresenter_v2(this, this.asset_type);

            // The config has to be loaded before InitBtnStatus reads it into the controls.
            BasketShowConfig.Cfg.Load(asset_type);

            // Hides options that do not apply to the asset type and fills the checkboxes from the
            // loaded config.
            InitBtnStatus();
            // This step comes after the presenter exists. The presenter is expected to deliver
            // baskets through UpdateGBasketData and securities through UpdateSecurity.
            doTryLoadIniData();
        }

        /// <summary>
        /// Maps the per-asset-type config fields onto the 其他 tab's controls and hides the controls
        /// that the asset type has no field for.
        /// </summary>
        void InitBtnStatus()
        {
            // Options that the current asset type does not store keep the default of true.
            bool btn_ckEtf_IsChecked = true;
            // True matches the designer's EditValue of true for every checkbox.
            bool btn_ckArg_IsChecked = true;
            bool btn_ckHolding_IsChecked = true;
            bool btn_ckRZFZ_IsChecked = true;
            bool btn_ckRQFZ_IsChecked = true;

            switch (asset_type)
            {
                case AppAssetType.Stock:
                    {
                        btn_ckEtf_IsChecked = BasketShowConfig.Cfg.ShowSTKETF;
                        btn_ckArg_IsChecked = BasketShowConfig.Cfg.ShowSTKArg;
                        btn_ckHolding_IsChecked = BasketShowConfig.Cfg.ShowSTKHolding;
                        // Stock has no margin debt, so both debt options are hidden.
                        this.lc_ShowRQFZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lc_ShowRZFZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        // The stored value becomes the radio group's SelectedIndex directly, so
                        // only 0 and 1 select an item.
                        this.rg_BasketSort.SelectedIndex = BasketShowConfig.Cfg.ShowSTKSort;
                    }
                    break;
                case AppAssetType.Credit:
                    {
                        btn_ckEtf_IsChecked = BasketShowConfig.Cfg.ShowCRTETF;
                        btn_ckArg_IsChecked = BasketShowConfig.Cfg.ShowCRTArg;
                        btn_ckHolding_IsChecked = BasketShowConfig.Cfg.ShowCRTHolding;
                        btn_ckRZFZ_IsChecked = BasketShowConfig.Cfg.ShowCRTRZFZ;
                        btn_ckRQFZ_IsChecked = BasketShowConfig.Cfg.ShowCRTRQFZ;
                        // Credit is the only asset type that shows and stores all five checkboxes
                        // plus the sort order.
                        this.rg_BasketSort.SelectedIndex = BasketShowConfig.Cfg.ShowCRTSort;
                    }
                    break;
                // Futures have no sort setting and no convertible-bond option. The ETF checkbox is
                // relabelled for this asset type.
                case AppAssetType.Future:
                    {
                        btn_ckEtf_IsChecked = BasketShowConfig.Cfg.ShowCTPETF;
                        btn_ckHolding_IsChecked = BasketShowConfig.Cfg.ShowCTPHolding;
                        // Relabels the ETF checkbox. Its value is still stored in the ETF field
                        // for Future.
                        this.ce_ShowEtf.Text = "显示品种";
                        this.lc_ShowArg.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        this.lc_ShowRQFZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lc_ShowRZFZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    break;
            }
            // Assigned after the switch, so hidden checkboxes also get a value: their default
            // true, or the config value where one exists.
            ce_ShowEtf.Checked = btn_ckEtf_IsChecked;
            ce_ShowHolding.Checked = btn_ckHolding_IsChecked;
            ce_ShowArg.Checked = btn_ckArg_IsChecked;
            ce_ShowRZFZ.Checked = btn_ckRZFZ_IsChecked;
            ce_ShowRQFZ.Checked = btn_ckRQFZ_IsChecked;
        }

        /// <summary>
        /// Routes the group header buttons by tag. InitializeComponent gives those buttons tags 1,
        /// 2 and 3, matching doHandleBasketActions.
        /// </summary>
        [Obsolete]
        private void GcBaskets_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The unboxing cast requires every header button's Tag to be a boxed int.
            var tag = (int)e.Button.Properties.Tag;
            doHandleBasketActions(tag);
        }

        private void LueSecuritys_OnButtonClicked(object sender, DevExpress.XtraEditors.Controls.EditorButton e)
        {
            // Only the editor button tagged 2 adds the selected security to the basket. Nothing
            // happens if no security is selected.
            if ((int)e.Tag == 2 && this.lueSecuritys.SelectedData != null)
            {
                // SelectedData is an object whose concrete type depends on the asset type set in
                // lueSecuritys.Init.
                doTryAddSecurityToMembers(this.lueSecuritys.SelectedData);
            }
        }

        private void doTryLoadIniData()
        {
            // Baskets are requested before securities. The results arrive through
            // UpdateGBasketData and UpdateSecurity instead of being returned here.
            presenter.InitGBasket(this.asset_type, true);

            // Fills the security picker by way of UpdateSecurity.
            presenter.InitSecurity();
        }

        private void doTryAddSecurityToMembers(object data)
        {
            // A basket must be current, set by a row click, add, import or a data refresh, before
            // securities can be added.
            if (cur_editing_basket == null)
            {
                MessageBox.Show("请先选择成分股要添加的篮子");
                return;
            }

            // Future leaves these empty. A Future member would then have an empty code, exchange
            // and name.
            string nw_stock = "";
            string nw_exchange = "";
            string nw_stockName = "";

            // The selected data object has a different type for each asset type. For Future
            // nothing is read, so the new member keeps empty strings.
            switch (this.asset_type)
            {
                case AppAssetType.Stock:
                    {
                        // Stock data is read as AppInstrumentData. The cast throws if the lookup
                        // returned another type.
                        var nw_sec = (AppInstrumentData)data;
                        nw_stock = nw_sec.SecurityId;
                        nw_exchange = nw_sec.ExchangeId;
                        nw_stockName = nw_sec.SecurityName;
                        break;
                    }
                case AppAssetType.Credit:
                    {
                        // Credit data uses different property names for the same three values, for
                        // example ExchangeIDStr for the exchange.
                        var nw_sec = (AppCreditSecurityData)data;
                        nw_stock = nw_sec.SecurityID;
                        nw_exchange = nw_sec.ExchangeIDStr;
                        nw_stockName = nw_sec.SecurityName;
                        break;
                    }
                case AppAssetType.Future:
                    {
                        //其他类型，暂不处理
                        break;
                    }
            }

            //检查是否重复
            if (cur_editing_basket.BasketItems.Find(x => nw_stock == x.StockID && nw_exchange == x.ExchangeID) != null)
            {
                // A duplicate needs both code and exchange to match. The same code on another
                // exchange is added as a separate member.
                MessageBox.Show("已存在成分股" + nw_stock + "，如需修改权重数量请直接编辑");
                return;
            }

            // New members start with Volume 0. A basket cannot be saved until this is changed,
            // because save rejects quantities of 0 or less.
            var new_member = new GBasketItemData()
            {
                StockID = nw_stock,
                SecurityName = nw_stockName,
                ExchangeID = nw_exchange,
                Volume = 0,
            };

            ((List<GBasketItemData>)bs_basketMembers.DataSource).Insert(0, new_member);
            // The bound List does not notify the BindingSource of inserts, so the grid must be
            // refreshed to show the new first row.
            this.gvBasketMembers.RefreshData();
            // The new member was inserted at index 0, so the first row handle points at it.
            int tid = this.gvBasketMembers.GetRowHandle(0);
            this.gvBasketMembers.SelectRow(tid);
            // Index 2 of the column array is the name column, so the selection lands on the new
            // member's name.
            this.gvBasketMembers.SelectCell(tid, gc_ary_basketMembers[2]);
            this.gvBasketMembers.RefreshData();
        }



        /// <summary>
        /// Central dispatcher for basket-level actions triggered by the add button, the two basket
        /// buttons and the header buttons. Tags other than 1, 2 and 3 do nothing.
        /// </summary>
        private void doHandleBasketActions(int tag)
        {
            // Tag 1 adds a basket, tag 2 imports a basket and tag 3 deletes the checked baskets.
            // These match the Tag values of the header buttons and the add button.
            switch (tag)
            {
                case 1:
                    doTryAddBasket();
                    break;
                case 2:
                    doTryImportBasket();
                    break;
                case 3:
                    {
                        // Only root nodes are counted. Every node is added at the root, so this
                        // covers all baskets.
                        int check_count = 0;
                        for (int i = 0; i < tlBaskets.Nodes.Count; i++)
                        {
                            if (tlBaskets.Nodes[i].Checked) check_count++;
                        }
                        if (check_count <= 0)
                        {
                            MessageBox.Show("未选中篮子");
                            return;
                        }

                        // The confirmation shows the count. For example, three checked baskets
                        // give 是否删除选择的3个篮子?.
                        if (DialogResult.Yes == MessageBox.Show(string.Format("是否删除选择的{0}个篮子?", check_count), "删除提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            // Walks the nodes from the end, so deleting a node does not shift the
                            // indices that have not been visited yet.
                            for (int i = tlBaskets.Nodes.Count - 1; i >= 0; i--)
                            {
                                if (tlBaskets.Nodes[i].Checked)
                                {
                                    // The member grid is cleared only when the basket was actually
                                    // in the dictionary. The node is removed from the tree either
                                    // way.
                                    if (basket_dic.Remove(tlBaskets.Nodes[i].Tag.ToString())) //从维护的字典中删除
                                    {
                                        // A new empty list detaches the grid from the removed
                                        // basket's items.
                                        bs_basketMembers.DataSource = new List<GBasketItemData>(10);
                                        cur_editing_basket = null;
                                        gvBasketMembers.RefreshData();
                                    }
                                    // Nothing is sent to the presenter here. Only the form's
                                    // dictionary and tree change.
                                    tlBaskets.DeleteNode(tlBaskets.Nodes[i]);//从界面上删除
                                }
                            }

                            if (tlBaskets.Nodes.Count <= 0)
                            {
                                // With no baskets left, the member group caption returns to its
                                // default text.
                                gc_Members.Text = "成分股";
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Creates a new basket from a CSV file or from a standard ETF. The member-import path
        /// instead merges into the current basket.
        /// </summary>
        private void doTryImportBasket()
        {
            string[] sl = new string[] { "从文件导入", "从标准ETF导入", };
            var selectStr = Jallazo.SharedControls.SimpleSelectionMessageBox.Show("请选择导入方式：", "导入为篮子", sl, this);
            if (selectStr == sl[0])
            {
                #region CSV导入
                OpenFileDialog fd = new OpenFileDialog();
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    // The file becomes a new basket named after the file, through
                    // doImportBasketFromCSV and appendNewBasket.
                    doImportBasketFromCSV(fd.FileName);
                }
                #endregion
            }
            else if (selectStr == sl[1])
            {
                // Fetched on demand from the presenter. A null result ends the import with a
                // message.
                var stdList = presenter.GetStandardETFBasket();
                if (stdList == null)
                {
                    MessageBox.Show("未找到可用的标准ETF");
                    return;
                }
                var fm = new ImportETFForm(this.asset_type, stdList);
                XtraGridHelper.InitAppFormGUI(fm);
                XtraGridHelper.InitAppGridViewGUI(fm.gv_etf_members);
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen ETF basket is renamed with _local and added as a new local
                    // basket.
                    doImportBasketFromStdETF(fm.Std_ETF_Basket);
                }
            }
        }

        private void doDownloadBasketTemplate()
        {
            // Only a folder is chosen. The template file name is fixed below.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "请选择文件路径";
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                // The template is always named 篮子格式.csv in the chosen folder. A file with the same
                // name there may be overwritten, depending on SaveBasketData.
                var full_file_name = fd.SelectedPath + "\\" + "篮子格式.csv";
                // SaveBasketData reports failure by returning false, which is turned into a
                // message box.
                if (UserGMarketManage.DefaultGMarket.SaveBasketData(full_file_name) == false)
                {
                    MessageBox.Show("下载失败");
                }
            }
        }

        private void doTryAddBasket()
        {
            // The text is not trimmed, so " A" and "A" count as different basket names.
            var nw_basket_name = lue_add_basket.Text;
            // An empty name does nothing and shows no message.
            if (nw_basket_name.Length == 0) return;

            // The dictionary uses the default ordinal, case-sensitive comparer, so "abc" and "ABC"
            // can both exist.
            if (basket_dic.ContainsKey(nw_basket_name))
            {
                MessageBox.Show("重复的篮子名称");
                return;
            }

            // These names are reserved for the baskets that the basket list generates itself.
            if ("我的持仓" == nw_basket_name || "可转债" == nw_basket_name || "我的负债" == nw_basket_name)
            {
                MessageBox.Show(nw_basket_name + "是篮子交易自用名称，请使用其他的名称");
                return;
            }

            // May be null when no standard ETF baskets exist. The prefix check below is then
            // skipped.
            var stdList = presenter.GetStandardETFBasket();
            // A name is rejected if any standard ETF basket name starts with it. For example,
            // typing "50" clashes with an ETF named "50ETF".
            if (stdList != null && stdList.Find(x => x.BasketName.StartsWith(nw_basket_name)) != null)
            {
                MessageBox.Show("篮子名称与标准ETF名称重复");
                return;
            }

            // The new basket becomes current and is marked local. Only local baskets are kept in
            // basket_dic and saved.
            cur_editing_basket = new GBasketData(nw_basket_name);
            cur_editing_basket.BasketType = "local";
            basket_dic[nw_basket_name] = cur_editing_basket;
            tlBaskets.BeginUpdate();
            // The values array fills the name column. A parent of -1 makes the node a root node.
            TreeListNode nd = this.tlBaskets.AppendNode(new object[] { nw_basket_name, null }, -1);
            nd.Tag = nw_basket_name;
            tlBaskets.EndUpdate();
            // Focusing the node does not raise RowClick, so the members are bound explicitly
            // below.
            tlBaskets.SetFocusedNode(nd);

            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            gvBasketMembers.RefreshData();

            // Finds the basket just added to basket_dic, so cur_editing_basket keeps the same
            // object, and sets the caption to the new name.
            doTryRefreshMemberGui(nw_basket_name);
        }

        /// <summary>
        /// For Stock and Credit, deletes a basket through the presenter when CanbeDelByStrage
        /// allows it. Otherwise it sends a DelGBasketInPMAll event carrying the name with an empty
        /// member list. It returns true whenever the name is in basket_dic, even if the user
        /// answers No, and Future does nothing after the prompt.
        /// </summary>
        [Obsolete]
        private bool doTryDeleteBasket(string dlt_basket_name)
        {
            if (basket_dic.TryGetValue(dlt_basket_name, out GBasketData delBaskt))
            {
                if (MessageBox.Show(string.Format("将全部删除全局篮子{0}以及篮子中的{1}支成分股，是否继续？", dlt_basket_name, delBaskt.BasketItems.Count), "提示", MessageBoxButtons.YesNo,
            MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (asset_type == AppAssetType.Stock)
                    {
                        // The second argument is true for Stock and false for Credit. Otherwise
                        // the two branches are the same.
                        if (presenter.CanbeDelByStrage(dlt_basket_name, true))
                        {
                            presenter.OperateGBasket(delBaskt, SKOperationType.Delete, true);

                        }
                        else
                        {
                            // The event payload maps the basket name to an empty list, with
                            // DelAllBasket false, so only that one basket is named.
                            var request = new ManageGBasketResponse(AppWorkingFlowType.SendManageGBasketResponse);
                            request.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                            request.DelAllBasket = false;
                            request.mGBasketMap.Add(dlt_basket_name, new List<GBasketItemData>());
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DelGBasketInPMAll, request);
                        }
                    }
                    else if (asset_type == AppAssetType.Credit)
                    {
                        if (presenter.CanbeDelByStrage(dlt_basket_name, false))
                        {
                            presenter.OperateGBasket(delBaskt, SKOperationType.Delete, true);
                        }
                        else
                        {
                            var request = new ManageGBasketResponse(AppWorkingFlowType.SendManageGBasketResponse);
                            request.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                            request.DelAllBasket = false;
                            request.mGBasketMap.Add(dlt_basket_name, new List<GBasketItemData>());
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DelGBasketInPMAll, request);
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the same per-basket rule as doTryDeleteBasket to every tree node after a single
        /// confirmation. It walks a snapshot array of the nodes and does not change the tree or
        /// basket_dic itself.
        /// </summary>
        [Obsolete]
        private void doTryDeleteAllBasket()
        {
            if (MessageBox.Show("确定删除列表中的所有篮子吗？", "删除提醒", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (TreeListNode nd in tlBaskets.Nodes.ToArray())
                {
                    var name = (string)nd.Tag;
                    // Nodes whose name is not in basket_dic are skipped.
                    if (basket_dic.TryGetValue(name, out GBasketData delBaskt))
                    {
                        if (asset_type == AppAssetType.Stock)
                        {
                            if (presenter.CanbeDelByStrage(name, true))
                            {
                                presenter.OperateGBasket(delBaskt, SKOperationType.Delete, true);
                            }
                            else
                            {
                                var request = new ManageGBasketResponse(AppWorkingFlowType.SendManageGBasketResponse);
                                request.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                request.DelAllBasket = false;
                                request.mGBasketMap.Add(name, new List<GBasketItemData>());
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DelGBasketInPMAll, request);
                            }
                        }
                        else if (asset_type == AppAssetType.Credit)
                        {
                            if (presenter.CanbeDelByStrage(name, false))
                            {
                                presenter.OperateGBasket(delBaskt, SKOperationType.Delete, true);
                            }
                            else
                            {
                                var request = new ManageGBasketResponse(AppWorkingFlowType.SendManageGBasketResponse);
                                request.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                request.DelAllBasket = false;
                                request.mGBasketMap.Add(name, new List<GBasketItemData>());
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DelGBasketInPMAll, request);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// With UpdateOrInsert it validates and saves every local basket. With Delete it removes
        /// the checked rows of the current basket. It returns -1 only when validation fails and 0
        /// in every other case.
        /// </summary>
        private int doHandleBasketMember(SKOperationType oprtType, bool addToSave = true)
        {
            switch (oprtType)
            {
                case SKOperationType.UpdateOrInsert:
                    // Validates every basket in the form, not only the current one. A member with
                    // Volume of 0 or less blocks the whole save.
                    List<GBasketData> queryConditions = this.basket_dic.Values.ToList();
                    // Maps each basket name to the names of its members whose Volume is 0 or less.
                    var waringLst = new Dictionary<string, List<string>>();
                    if (queryConditions != null)
                    {
                        queryConditions.ForEach(x =>
                        {
                            var tmpLst = x.BasketItems;
                            // A basket whose item list is null has nothing to validate and is
                            // skipped.
                            if (tmpLst != null)
                            {
                                tmpLst.ForEach(y => {
                                    // Example: basket A with X at 0, Y at 100 and Z at -5 records
                                    // A with X and Z, so the message reads "A篮子中，X等共计2个股票数量不合法".
                                    if (y.Volume <= 0)//添加数量存在0的校验
                                    {
                                        if (!waringLst.ContainsKey(x.BasketName))
                                        {
                                            waringLst.Add(x.BasketName,new List<string>());
                                        }
                                        waringLst[x.BasketName].Add(y.SecurityName);
                                    }
                                });
                            }
                        });
                    }
                    if (waringLst.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach ( var key in waringLst.Keys)
                        {
                            var count = waringLst[key].Count;
                            if (count > 0)
                            {
                                // Each basket gets one message line naming its first invalid
                                // member and the count. For example: "A篮子中，X等共计3个股票数量不合法".
                                sb.AppendLine($"{key}篮子中，{waringLst[key][0]}等共计{count}个股票数量不合法");
                            }
                        }
                        // A blank line separates the per-basket lines from the closing
                        // instruction.
                        sb.AppendLine();
                        sb.AppendLine("***以上篮子存在非法数量,请返回修改或者删除篮子***");
                        MessageBox.Show(sb.ToString());
                        // Returns -1 so the caller keeps the form open. Nothing is saved.
                        return -1;
                    }
                    // Saves all local baskets held in the form together.
                    presenter.SaveBasketsToLocal(this.basket_dic.Values.ToList());
                    // Control then reaches the final return 0, which lets the caller close with
                    // OK.
                    break;
                case SKOperationType.Delete:
                    if (cur_editing_basket == null)
                    {
                        MessageBox.Show("请先指定删除成分股的篮子");
                        return 0;
                    }

                    // Counts the checked rows first, so the confirmation can show how many will be
                    // removed.
                    int rcnt = gvBasketMembers.RowCount;
                    // Counts the rows whose checkbox column, IsBasketSelected, is ticked.
                    int selectCnt = 0;
                    for (int i = 0; i < rcnt; i++)
                    {
                        // The loop index is used as a row handle. For this flat grid, data row
                        // handles run from 0 to RowCount minus 1.
                        var tmpvalue = gvBasketMembers.GetRow(i);
                        if (tmpvalue != null)
                        {
                            // Every row is backed by a GBasketItemData, because the grid is only
                            // ever bound to lists of that type.
                            var tmpV = (GBasketItemData)tmpvalue;
                            if (tmpV != null && tmpV.IsBasketSelected)
                            {
                                selectCnt += 1;
                            }
                        }
                    }
                    if (selectCnt <= 0)
                    {
                        MessageBox.Show("没有勾选删除的成分股");
                        return 0;
                    }
                    if (DialogResult.Yes == MessageBox.Show(string.Format("是否删除篮子[{0}]中的{1}个成分股？", cur_editing_basket.BasketName, selectCnt), "删除提醒", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk))
                    {
                        // Removes rows from the end backwards, so row indices stay valid while
                        // items are taken out of the bound list.
                        for (int i = rcnt - 1; i >= 0; i--)
                        {
                            var tmpvalue = gvBasketMembers.GetRow(i);
                            if (tmpvalue != null)
                            {
                                var tmpV = (GBasketItemData)tmpvalue;
                                if (tmpV != null)
                                {
                                    if (tmpV != null && tmpV.IsBasketSelected)
                                    {
                                        // Removes that exact item object from the basket, and
                                        // therefore from the bound list.
                                        cur_editing_basket.BasketItems.Remove(tmpV);
                                    }
                                }
                            }
                        }
                        // When the current basket was created for a name not yet in basket_dic,
                        // this line is what adds it.
                        basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
                        

                        // The bound List raises no change events, so the grid is refreshed by hand
                        // after the removals.
                        gvBasketMembers.RefreshData();
                    }
                    break;
            }
            // Delete always returns 0, including when the user cancels or nothing is checked. The
            // caller ignores the result anyway.
            return 0;
        }

        /// <summary>
        /// Rebuilds the basket tree from basket_dic's keys in the configured order, then rebinds
        /// the member grid to the current basket, or to the first basket by sort order when none is
        /// current.
        /// </summary>
        private void doTryRefreshGuiByNewBasketData()
        {
            tlBaskets.BeginUpdate();
            // Old nodes are cleared, so the tree always mirrors basket_dic exactly after the
            // rebuild.
            if (tlBaskets.Nodes != null && tlBaskets.Nodes.Count > 0)
            {
                tlBaskets.Nodes.Clear();
            }

            var bk_sortList = basket_dic.Keys.ToList();
            // Names are sorted ascending with string.CompareTo. Sort option 1 then reverses the
            // list into descending order.
            bk_sortList.Sort((x, y) => x.ToString().CompareTo(y.ToString()));

            if (this.asset_type == AppAssetType.Stock)
            {
                if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                {
                    bk_sortList.Reverse();
                }
            }
            else if (this.asset_type == AppAssetType.Credit)
            {
                if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                {
                    bk_sortList.Reverse();
                }
            }

            // An array of names in display order. The first entry is used when no basket is
            // current.
            var bk_list = bk_sortList.ToArray();
            // With no baskets, the current selection is cleared and the member grid is not
            // rebound.
            if (bk_list.Length == 0)
            {
                cur_editing_basket = null;
                tlBaskets.EndUpdate();
                return;
            }

            // Node tags store the same name as the text, for later lookups in basket_dic.
            for (int i = 0; i < bk_list.Length; i++)
            {
                TreeListNode nd = this.tlBaskets.AppendNode(new object[] { bk_list[i], null }, -1);
                nd.Tag = bk_list[i];
            }

            tlBaskets.EndUpdate();

            //以下 可以直接写默认了第一个篮子
            if (cur_editing_basket == null)
            {
                // Example: with keys B and A in ascending order and no current basket, A becomes
                // current.
                cur_editing_basket = basket_dic[bk_list[0]];
            }
            else
            {
                // The current basket is replaced by the object now stored under its name, for
                // example the fresh clone that UpdateGBasketData put there. That name must still
                // be one of the keys.
                cur_editing_basket = basket_dic[cur_editing_basket.BasketName];
            }
            // The member grid is rebound, but the tree's focus and the group caption are not
            // changed here.
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;

            gvBasketMembers.RefreshData();
        }



        private void doTryRefreshGuiByNewOthBasketData()
        {
            
        }

        /// <summary>
        /// Makes the named basket current, shows its members and titles the member group. Callers
        /// are the row click, the add action and the data refresh.
        /// </summary>
        private void doTryRefreshMemberGui(string name)
        {
            if (basket_dic.TryGetValue(name, out GBasketData basketData))
            {
                cur_editing_basket = basketData;
            }
            else
            {
                // An unknown name gets an empty basket that is shown in the grid but is not added
                // to basket_dic.
                cur_editing_basket = new GBasketData(name);
            }
            // Example: the name A gives the caption [A]的成分股.
            gc_Members.Text = "[" + name + "]的成分股";
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            gvBasketMembers.RefreshData();
        }

        private void doTryRefreshOthMemberGui(string name)
        {
            
        }
        

        /// <summary>
        /// The ETF basket object from the picker is renamed in place before it is added.
        /// </summary>
        private void doImportBasketFromStdETF(GBasketData nw_basket)
        {
            #region 添加完判重，和其他逻辑
            // The suffix keeps the imported copy's name apart from the standard ETF's own name.
            // For example, "XETF" becomes "XETF_local".
            nw_basket.BasketName += "_local";
            appendNewBasket(nw_basket);

            #endregion
        }

        /// <summary>
        /// Loads a CSV into a new local basket. Read errors and skipped lines are reported before
        /// anything is added.
        /// </summary>
        private void doImportBasketFromCSV(string full_file_name)
        {
            // A basket imported from CSV is named after the file. For example, "abc.csv" becomes
            // "abc".
            var basketName = Path.GetFileNameWithoutExtension(full_file_name);

            // erroMsg describes a failed read, and errorLogs lists the lines that were skipped in
            // a successful read.
            var GData = UserGMarketManage.DefaultGMarket.LoadGBasketData(full_file_name, basketName, out var erroMsg, out var errorLogs);
            // An empty erroMsg means the file was read. Skipped lines, if any, are listed in
            // errorLogs.
            if (string.IsNullOrEmpty(erroMsg))
            {
                if (errorLogs.Count > 0)
                {
                    // When lines were skipped, the log form is shown, and the import goes ahead
                    // only if the user answers Yes.
                    DialogResult ret = DialogResult.Yes;
                    // Invoke waits for the dialog to finish, so ret holds the user's answer when
                    // it is checked below.
                    this.Invoke(new Action(() => {
                        // The log form receives the skipped-line logs, the number of loaded
                        // members and the number of skipped lines.
                        ret = new ErrorLoadFileLogForm(errorLogs, GData?.BasketItems.Count ?? 0, errorLogs.Count).ShowDialog(this);
                        }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    this.Invoke(new Action(() => {
                        // Example: a file a.csv with 12 members reports a.csv已全部装载12条.
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", System.IO.Path.GetFileName(full_file_name), GData.BasketItems.Count));
                    }));
                }
                // A null GData is reported by appendNewBasket instead of here.
                appendNewBasket(GData);
            }
            else
            {
                // Only the error text is shown. No basket is created.
                this.Invoke(new EventHandler(delegate (Object e, EventArgs n)
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                }));
            }
        }

        /// <summary>
        /// Adds an imported basket as a new local basket, renaming it until its name is free. It
        /// then fills missing member names, makes it current, adds its tree node and binds its
        /// members.
        /// </summary>
        private void appendNewBasket(GBasketData GData)
        {
            if (GData == null)
            {
                System.Windows.Forms.MessageBox.Show("导入数据为空");
                return;
            }
            // Appends "_1" until the name is free. For example, "A" becomes "A_1", and then
            // "A_1_1" if "A_1" is also taken.
            while (basket_dic.ContainsKey(GData.BasketName))
            {
                GData.BasketName += "_1";
            }
            // Member names are filled in before the basket is shown, so the grid never shows an
            // empty or numeric name.
            setGBaksetStockName(GData);

            // The basket becomes current only after its name is unique, because basket_dic is
            // keyed by that name.
            cur_editing_basket = GData;//判重完后，才能设置

            // Imported baskets are marked local like added ones, so a later UpdateGBasketData
            // would keep them.
            cur_editing_basket.BasketType = "local";
            basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
            tlBaskets.BeginUpdate();
            TreeListNode nd = this.tlBaskets.AppendNode(new object[] { GData.BasketName, null }, -1);
            nd.Tag = GData.BasketName;
            tlBaskets.EndUpdate();
            // As with add, focusing the node does not raise RowClick, and the caption is not
            // updated here.
            tlBaskets.SetFocusedNode(nd);

            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            gvBasketMembers.RefreshData();
        }

        private void doImportMembersFromStdETF(GBasketData nw_basket)
        {
            #region 添加完判重，一个股票多次取消占用
            // Merges the ETF's members into the current basket by PrmKey, so a security that is
            // already present is replaced instead of duplicated.
            appendBasketToCurMembers(nw_basket);
            #endregion
        }

        /// <summary>
        /// Reads a CSV the same way as doImportBasketFromCSV, but merges the members into the
        /// current basket. The file-based name is passed only to the loader.
        /// </summary>
        private void doImportMembersFromCSV(string full_file_name)
        {
            var basketName = Path.GetFileNameWithoutExtension(full_file_name);

            var GData = UserGMarketManage.DefaultGMarket.LoadGBasketData(full_file_name, basketName, out var erroMsg, out var errorLogs);
            if (string.IsNullOrEmpty(erroMsg))
            {
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() => {
                        ret = new ErrorLoadFileLogForm(errorLogs, GData?.BasketItems.Count ?? 0, errorLogs.Count).ShowDialog(this);
                        }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    this.Invoke(new Action(() => {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", System.IO.Path.GetFileName(full_file_name), GData.BasketItems.Count));
                    }));
                }
                // appendBasketToCurMembers reports a null result and a missing current basket.
                appendBasketToCurMembers(GData);
            }
            else
            {
                this.Invoke(new EventHandler(delegate (Object e, EventArgs n)
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                }));
            }
        }

        /// <summary>
        /// Merges the members of GData into the current basket. A member with a matching PrmKey is
        /// overwritten in place and the rest are appended.
        /// </summary>
        private void appendBasketToCurMembers(GBasketData GData)
        {
            if (GData == null)
            {
                System.Windows.Forms.MessageBox.Show("导入数据为空");
                return;
            }
            if (cur_editing_basket == null)
            {
                System.Windows.Forms.MessageBox.Show("请先选择成分股要导入的篮子");
                return;
            }

            // Names are filled in before merging, so replaced and appended items already carry
            // display names.
            setGBaksetStockName(GData);


            // This is the same list the grid is bound to, so changes here appear after the refresh
            // below.
            var src_items = cur_editing_basket.BasketItems;
            int tid = -1;
            // Imported members are matched to existing ones by PrmKey. A match is replaced in
            // place, keeping its position, and a new member is appended at the end.
            GData.BasketItems.ForEach(x => {
                // Example: current K1, K2 and imported K2', K3 give K1, K2', K3. If the import
                // holds K3 twice, the first is appended and the second replaces it.
                if ((tid = src_items.FindIndex(y => y.PrmKey == x.PrmKey)) < 0)
                {
                    src_items.Add(x);
                }
                else
                {
                    src_items[tid] = x;
                }
            });
            // Adds the basket to basket_dic when it was created for a name that was not there yet.
            basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            gvBasketMembers.RefreshData();
        }

        /// <summary>
        /// Fills in display names for members whose name is empty or contains a digit, looking them
        /// up by PrmKey in the table for the asset type.
        /// </summary>
        private void setGBaksetStockName(GBasketData GData)
        {
            foreach (var tmp in GData.BasketItems)//给名称属性没有的，补充名称
            {
                // A name is looked up again when it is empty or contains any digit at all. For
                // example, "ABC1" counts as a number. If the lookup fails, the stock code is used
                // as the name. Futures are left unchanged.
                if (string.IsNullOrEmpty(tmp.SecurityName) || IsNumber(tmp.SecurityName))
                {
                    if (asset_type == AppAssetType.Stock)
                    {
                        // Stock members are looked up in the stock security table by PrmKey.
                        var targ = PresenterHelper.FindSecurity(tmp.PrmKey);
                        if (targ != null)
                        {
                            tmp.SecurityName = targ.SecurityName;
                        }
                        else
                        {
                            tmp.SecurityName = tmp.StockID;
                        }
                    }
                    else if (asset_type == AppAssetType.Credit)
                    {
                        // Credit members are looked up in the credit security table instead.
                        var targ = PresenterHelper.FindCreditSecurity(tmp.PrmKey);
                        if (targ != null)
                        {
                            tmp.SecurityName = targ.SecurityName;
                        }
                        else
                        {
                            tmp.SecurityName = tmp.StockID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if the string contains at least one digit anywhere. It does not require the
        /// whole string to be numeric.
        /// </summary>
        bool IsNumber(string t)
        {
            var r = new System.Text.RegularExpressions.Regex("[0-9]");
            // The only caller checks IsNullOrEmpty first, so t is never null here.
            return r.IsMatch(t);
        }



        [Obsolete]
        private bool checkUnSavedEditing()
        {
            return false;
        }


        #region  overrides


        private void OnOthBasketDataChanged(object sender, EventArgs e)
        {
            doTryRefreshGuiByNewOthBasketData();
        }
        #endregion

        /// <summary>
        /// Part of the view interface. The data is passed untouched to the security picker, whose
        /// selections later reach doTryAddSecurityToMembers.
        /// </summary>
        public void UpdateSecurity(object data)
        {
            this.lueSecuritys.InitDataSource(data);
        }

        /// <summary>
        /// Part of the view interface. This form ignores the data and fetches standard ETF baskets
        /// with GetStandardETFBasket where needed.
        /// </summary>
        public void UpdateStandBasketData(List<GBasketData> data)
        {
        }

        /// <summary>
        /// Part of the view interface. basket_dic is refilled before the UI refresh is queued, so
        /// the refresh sees the new set of baskets.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // The dictionary is rebuilt from scratch. Non-local baskets are dropped, and each
            // local basket is cloned so that edits do not reach the presenter's data before a
            // save.
            basket_dic.Clear();
            if (data != null && data.Count > 0)
            {
                // Iterates over a copy of the incoming list.
                var cpyAry = data.ToArray();
                foreach (var m in cpyAry)
                {
                    // Keyed by BasketName. If two local baskets share a name, the later one in the
                    // list wins.
                    if (m.BasketType == "local") basket_dic[m.BasketName] = m.Clone();
                }
            }

            // The tree and grid are refreshed through BeginInvoke, so the update runs on the UI
            // thread and does not block the caller.
            this.BeginInvoke(new EventHandler(delegate (Object e, EventArgs n)
            {
                // The current basket, if any, is matched by name against the rebuilt dictionary.
                doTryRefreshGuiByNewBasketData();

                // If the first node is selected after the rebuild, its members and caption are
                // shown.
                if (tlBaskets.Nodes.Count > 0 && tlBaskets.Nodes[0].Selected == true)
                {
                    var name = tlBaskets.Nodes[0].Tag.ToString();
                    doTryRefreshMemberGui(name);
                }
            }));
        }

        /// <summary>
        /// Standard designer disposal. The presenter is released separately in FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is released only when it was created, hence the null check.
                components.Dispose();
            }
            // The base class disposes the child controls built in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages. 自定义 holds the basket tree with its add field, buttons and
        /// template link on the left, the member grid with picker and buttons on the right, and the
        /// confirm/cancel pair. 其他 holds the five option checkboxes, the sort radio group and a
        /// second confirm/cancel pair. It also gives gc_Basket three header buttons tagged 1, 2 and
        /// 3.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GBasketManageForm_v2));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gc_Basket = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lue_add_basket = new DevExpress.XtraEditors.LookUpEdit();
            this.smbtn_delete_basket = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Down = new DevExpress.XtraEditors.LabelControl();
            this.tlBaskets = new DevExpress.XtraTreeList.TreeList();
            this.tlColBasketName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.smbtn_import_basket = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_Members = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueSecuritys = new Jallazo.SharedControls.SecurityLookupEditor();
            this.sbtn_import = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.gcBasketMembers = new DevExpress.XtraGrid.GridControl();
            this.gvBasketMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbtn_DRcancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_DRConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tnpOtherPage = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpUserPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtn_DRcancel2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_DRConfirm2 = new DevExpress.XtraEditors.SimpleButton();
            this.rg_BasketSort = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ce_ShowRQFZ = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ShowRZFZ = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ShowHolding = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ShowArg = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ShowEtf = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_ShowArg = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lc_ShowRZFZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_ShowRQFZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Basket)).BeginInit();
            this.gc_Basket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_add_basket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlBaskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Members)).BeginInit();
            this.gc_Members.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBasketMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasketMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tnpOtherPage)).BeginInit();
            this.tnpOtherPage.SuspendLayout();
            this.tnpUserPage.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_BasketSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowRQFZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowRZFZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowHolding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowArg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowEtf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowArg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowRZFZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowRQFZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Basket
            // 
            this.gc_Basket.Controls.Add(this.layoutControl3);
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gc_Basket.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("新建", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "新建股票篮子", -1, true, null, true, false, false, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("导入", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "导入股票篮子", -1, true, null, true, false, false, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "删除选中的篮子", -1, true, null, true, false, false, 3, -1)});
            this.gc_Basket.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gc_Basket.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gc_Basket.Location = new System.Drawing.Point(12, 12);
            this.gc_Basket.Margin = new System.Windows.Forms.Padding(2);
            this.gc_Basket.Name = "gc_Basket";
            this.gc_Basket.Size = new System.Drawing.Size(263, 449);
            this.gc_Basket.TabIndex = 4;
            this.gc_Basket.Text = "股票篮子";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.lue_add_basket);
            this.layoutControl3.Controls.Add(this.smbtn_delete_basket);
            this.layoutControl3.Controls.Add(this.lbl_Down);
            this.layoutControl3.Controls.Add(this.tlBaskets);
            this.layoutControl3.Controls.Add(this.smbtn_import_basket);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 21);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(259, 426);
            this.layoutControl3.TabIndex = 26;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lue_add_basket
            // 
            this.lue_add_basket.Location = new System.Drawing.Point(12, 366);
            this.lue_add_basket.Margin = new System.Windows.Forms.Padding(2);
            this.lue_add_basket.Name = "lue_add_basket";
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lue_add_basket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lue_add_basket.Properties.NullText = "输入篮子名称";
            this.lue_add_basket.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_add_basket.Size = new System.Drawing.Size(144, 22);
            this.lue_add_basket.StyleController = this.layoutControl3;
            this.lue_add_basket.TabIndex = 25;
            // 
            // smbtn_delete_basket
            // 
            this.smbtn_delete_basket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtn_delete_basket.Location = new System.Drawing.Point(12, 392);
            this.smbtn_delete_basket.Margin = new System.Windows.Forms.Padding(2);
            this.smbtn_delete_basket.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.Name = "smbtn_delete_basket";
            this.smbtn_delete_basket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtn_delete_basket.Size = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.StyleController = this.layoutControl3;
            this.smbtn_delete_basket.TabIndex = 25;
            this.smbtn_delete_basket.Text = "删除篮子";
            // 
            // lbl_Down
            // 
            this.lbl_Down.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Down.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Down.Appearance.Options.UseFont = true;
            this.lbl_Down.Appearance.Options.UseForeColor = true;
            this.lbl_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Down.Location = new System.Drawing.Point(167, 396);
            this.lbl_Down.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Down.Name = "lbl_Down";
            this.lbl_Down.Size = new System.Drawing.Size(72, 14);
            this.lbl_Down.StyleController = this.layoutControl3;
            this.lbl_Down.TabIndex = 23;
            this.lbl_Down.Text = "下载模板文件";
            // 
            // tlBaskets
            // 
            this.tlBaskets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlBaskets.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColBasketName});
            this.tlBaskets.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlBaskets.Location = new System.Drawing.Point(12, 38);
            this.tlBaskets.Margin = new System.Windows.Forms.Padding(2);
            this.tlBaskets.MinWidth = 16;
            this.tlBaskets.Name = "tlBaskets";
            this.tlBaskets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlBaskets.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tlBaskets.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.tlBaskets.OptionsView.ShowColumns = false;
            this.tlBaskets.OptionsView.ShowIndicator = false;
            this.tlBaskets.Size = new System.Drawing.Size(235, 324);
            this.tlBaskets.TabIndex = 99;
            this.tlBaskets.TreeLevelWidth = 12;
            // 
            // tlColBasketName
            // 
            this.tlColBasketName.Caption = "treeListColumn1";
            this.tlColBasketName.FieldName = "treeListColumn1";
            this.tlColBasketName.MinWidth = 16;
            this.tlColBasketName.Name = "tlColBasketName";
            this.tlColBasketName.OptionsColumn.AllowEdit = false;
            this.tlColBasketName.Visible = true;
            this.tlColBasketName.VisibleIndex = 0;
            this.tlColBasketName.Width = 134;
            // 
            // smbtn_import_basket
            // 
            this.smbtn_import_basket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtn_import_basket.Location = new System.Drawing.Point(86, 392);
            this.smbtn_import_basket.Margin = new System.Windows.Forms.Padding(2);
            this.smbtn_import_basket.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.Name = "smbtn_import_basket";
            this.smbtn_import_basket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtn_import_basket.Size = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.StyleController = this.layoutControl3;
            this.smbtn_import_basket.TabIndex = 24;
            this.smbtn_import_basket.Text = "导入篮子";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem12,
            this.emptySpaceItem10,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(259, 426);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tlBaskets;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(239, 328);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(239, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lue_add_basket;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(148, 354);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(91, 26);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.smbtn_delete_basket;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.smbtn_import_basket;
            this.layoutControlItem10.Location = new System.Drawing.Point(74, 380);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbl_Down;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(148, 380);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.gc_Members);
            this.layoutControl5.Controls.Add(this.sbtn_DRcancel);
            this.layoutControl5.Controls.Add(this.sbtn_DRConfirm);
            this.layoutControl5.Controls.Add(this.gc_Basket);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(712, 499);
            this.layoutControl5.TabIndex = 25;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // gc_Members
            // 
            this.gc_Members.Controls.Add(this.layoutControl2);
            this.gc_Members.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gc_Members.Location = new System.Drawing.Point(279, 12);
            this.gc_Members.Margin = new System.Windows.Forms.Padding(2);
            this.gc_Members.Name = "gc_Members";
            this.gc_Members.Size = new System.Drawing.Size(421, 449);
            this.gc_Members.TabIndex = 24;
            this.gc_Members.Text = "成分股";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.lueSecuritys);
            this.layoutControl2.Controls.Add(this.sbtn_import);
            this.layoutControl2.Controls.Add(this.sbtn_delete);
            this.layoutControl2.Controls.Add(this.gcBasketMembers);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(417, 426);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueSecuritys
            // 
            this.lueSecuritys.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lueSecuritys.Location = new System.Drawing.Point(12, 368);
            this.lueSecuritys.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecuritys.Name = "lueSecuritys";
            this.lueSecuritys.Size = new System.Drawing.Size(174, 20);
            this.lueSecuritys.TabIndex = 22;
            // 
            // sbtn_import
            // 
            this.sbtn_import.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtn_import.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbtn_import.ImageOptions.SvgImage")));
            this.sbtn_import.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sbtn_import.Location = new System.Drawing.Point(96, 392);
            this.sbtn_import.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_import.MaximumSize = new System.Drawing.Size(90, 22);
            this.sbtn_import.MinimumSize = new System.Drawing.Size(90, 22);
            this.sbtn_import.Name = "sbtn_import";
            this.sbtn_import.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_import.Size = new System.Drawing.Size(90, 22);
            this.sbtn_import.StyleController = this.layoutControl2;
            this.sbtn_import.TabIndex = 7;
            this.sbtn_import.Text = "导入成分股";
            this.sbtn_import.ToolTip = "将一篮子股票追加到成分股列表末尾，若重复则替换";
            // 
            // sbtn_delete
            // 
            this.sbtn_delete.Location = new System.Drawing.Point(12, 392);
            this.sbtn_delete.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_delete.MaximumSize = new System.Drawing.Size(80, 22);
            this.sbtn_delete.MinimumSize = new System.Drawing.Size(80, 22);
            this.sbtn_delete.Name = "sbtn_delete";
            this.sbtn_delete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_delete.Size = new System.Drawing.Size(80, 22);
            this.sbtn_delete.StyleController = this.layoutControl2;
            this.sbtn_delete.TabIndex = 8;
            this.sbtn_delete.Text = "删除成分股";
            this.sbtn_delete.ToolTip = "删除选中的成分股";
            // 
            // gcBasketMembers
            // 
            this.gcBasketMembers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gcBasketMembers.Location = new System.Drawing.Point(12, 12);
            this.gcBasketMembers.MainView = this.gvBasketMembers;
            this.gcBasketMembers.Margin = new System.Windows.Forms.Padding(2);
            this.gcBasketMembers.Name = "gcBasketMembers";
            this.gcBasketMembers.Size = new System.Drawing.Size(393, 352);
            this.gcBasketMembers.TabIndex = 5;
            this.gcBasketMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBasketMembers});
            // 
            // gvBasketMembers
            // 
            this.gvBasketMembers.DetailHeight = 234;
            this.gvBasketMembers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBasketMembers.GridControl = this.gcBasketMembers;
            this.gvBasketMembers.Name = "gvBasketMembers";
            this.gvBasketMembers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBasketMembers.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem11,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(417, 426);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcBasketMembers;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(397, 356);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtn_import;
            this.layoutControlItem4.Location = new System.Drawing.Point(84, 380);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(94, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(178, 380);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(219, 26);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lueSecuritys;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem3.Text = "555";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(178, 356);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(219, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtn_delete;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // sbtn_DRcancel
            // 
            this.sbtn_DRcancel.Location = new System.Drawing.Point(650, 465);
            this.sbtn_DRcancel.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_DRcancel.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.Name = "sbtn_DRcancel";
            this.sbtn_DRcancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRcancel.Size = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.StyleController = this.layoutControl5;
            this.sbtn_DRcancel.TabIndex = 19;
            this.sbtn_DRcancel.Text = "取消";
            // 
            // sbtn_DRConfirm
            // 
            this.sbtn_DRConfirm.Location = new System.Drawing.Point(596, 465);
            this.sbtn_DRConfirm.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_DRConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm.Name = "sbtn_DRConfirm";
            this.sbtn_DRConfirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRConfirm.Size = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm.StyleController = this.layoutControl5;
            this.sbtn_DRConfirm.TabIndex = 18;
            this.sbtn_DRConfirm.Text = "保存";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.emptySpaceItem5,
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(712, 499);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_Basket;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(267, 453);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gc_Members;
            this.layoutControlItem7.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(425, 453);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 453);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(584, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.sbtn_DRConfirm;
            this.layoutControlItem22.Location = new System.Drawing.Point(584, 453);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.sbtn_DRcancel;
            this.layoutControlItem23.Location = new System.Drawing.Point(638, 453);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.tnpOtherPage);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(736, 551);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tnpOtherPage
            // 
            this.tnpOtherPage.Controls.Add(this.tnpUserPage);
            this.tnpOtherPage.Controls.Add(this.tabNavigationPage2);
            this.tnpOtherPage.Location = new System.Drawing.Point(12, 12);
            this.tnpOtherPage.Name = "tnpOtherPage";
            this.tnpOtherPage.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpUserPage,
            this.tabNavigationPage2});
            this.tnpOtherPage.RegularSize = new System.Drawing.Size(712, 527);
            this.tnpOtherPage.SelectedPage = this.tnpUserPage;
            this.tnpOtherPage.Size = new System.Drawing.Size(712, 527);
            this.tnpOtherPage.TabIndex = 25;
            this.tnpOtherPage.Text = "tabPane1";
            // 
            // tnpUserPage
            // 
            this.tnpUserPage.Caption = "自定义";
            this.tnpUserPage.Controls.Add(this.layoutControl5);
            this.tnpUserPage.Name = "tnpUserPage";
            this.tnpUserPage.Size = new System.Drawing.Size(712, 499);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "其他";
            this.tabNavigationPage2.Controls.Add(this.layoutControl7);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(679, 499);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.sbtn_DRcancel2);
            this.layoutControl7.Controls.Add(this.sbtn_DRConfirm2);
            this.layoutControl7.Controls.Add(this.rg_BasketSort);
            this.layoutControl7.Controls.Add(this.labelControl2);
            this.layoutControl7.Controls.Add(this.labelControl1);
            this.layoutControl7.Controls.Add(this.ce_ShowRQFZ);
            this.layoutControl7.Controls.Add(this.ce_ShowRZFZ);
            this.layoutControl7.Controls.Add(this.ce_ShowHolding);
            this.layoutControl7.Controls.Add(this.ce_ShowArg);
            this.layoutControl7.Controls.Add(this.ce_ShowEtf);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(679, 499);
            this.layoutControl7.TabIndex = 26;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // sbtn_DRcancel2
            // 
            this.sbtn_DRcancel2.Location = new System.Drawing.Point(617, 465);
            this.sbtn_DRcancel2.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_DRcancel2.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel2.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel2.Name = "sbtn_DRcancel2";
            this.sbtn_DRcancel2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRcancel2.Size = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel2.StyleController = this.layoutControl7;
            this.sbtn_DRcancel2.TabIndex = 36;
            this.sbtn_DRcancel2.Text = "取消";
            // 
            // sbtn_DRConfirm2
            // 
            this.sbtn_DRConfirm2.Location = new System.Drawing.Point(563, 465);
            this.sbtn_DRConfirm2.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_DRConfirm2.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm2.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm2.Name = "sbtn_DRConfirm2";
            this.sbtn_DRConfirm2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRConfirm2.Size = new System.Drawing.Size(50, 22);
            this.sbtn_DRConfirm2.StyleController = this.layoutControl7;
            this.sbtn_DRConfirm2.TabIndex = 35;
            this.sbtn_DRConfirm2.Text = "保存";
            // 
            // rg_BasketSort
            // 
            this.rg_BasketSort.Location = new System.Drawing.Point(86, 35);
            this.rg_BasketSort.Name = "rg_BasketSort";
            this.rg_BasketSort.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "名称按顺序排序"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "名称按逆序排序")});
            this.rg_BasketSort.Size = new System.Drawing.Size(275, 25);
            this.rg_BasketSort.StyleController = this.layoutControl7;
            this.rg_BasketSort.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.StyleController = this.layoutControl7;
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "列表排序";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl7;
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "列表信息";
            // 
            // ce_ShowRQFZ
            // 
            this.ce_ShowRQFZ.EditValue = true;
            this.ce_ShowRQFZ.Location = new System.Drawing.Point(487, 12);
            this.ce_ShowRQFZ.Name = "ce_ShowRQFZ";
            this.ce_ShowRQFZ.Properties.Caption = "显示我的融券负债";
            this.ce_ShowRQFZ.Size = new System.Drawing.Size(118, 19);
            this.ce_ShowRQFZ.StyleController = this.layoutControl7;
            this.ce_ShowRQFZ.TabIndex = 30;
            // 
            // ce_ShowRZFZ
            // 
            this.ce_ShowRZFZ.EditValue = true;
            this.ce_ShowRZFZ.Location = new System.Drawing.Point(365, 12);
            this.ce_ShowRZFZ.Name = "ce_ShowRZFZ";
            this.ce_ShowRZFZ.Properties.Caption = "显示我的融资负债";
            this.ce_ShowRZFZ.Size = new System.Drawing.Size(118, 19);
            this.ce_ShowRZFZ.StyleController = this.layoutControl7;
            this.ce_ShowRZFZ.TabIndex = 29;
            // 
            // ce_ShowHolding
            // 
            this.ce_ShowHolding.EditValue = true;
            this.ce_ShowHolding.Location = new System.Drawing.Point(267, 12);
            this.ce_ShowHolding.Name = "ce_ShowHolding";
            this.ce_ShowHolding.Properties.Caption = "显示我的持仓";
            this.ce_ShowHolding.Size = new System.Drawing.Size(94, 19);
            this.ce_ShowHolding.StyleController = this.layoutControl7;
            this.ce_ShowHolding.TabIndex = 28;
            // 
            // ce_ShowArg
            // 
            this.ce_ShowArg.EditValue = true;
            this.ce_ShowArg.Location = new System.Drawing.Point(181, 12);
            this.ce_ShowArg.Name = "ce_ShowArg";
            this.ce_ShowArg.Properties.Caption = "显示可转债";
            this.ce_ShowArg.Size = new System.Drawing.Size(82, 19);
            this.ce_ShowArg.StyleController = this.layoutControl7;
            this.ce_ShowArg.TabIndex = 27;
            // 
            // ce_ShowEtf
            // 
            this.ce_ShowEtf.EditValue = true;
            this.ce_ShowEtf.Location = new System.Drawing.Point(86, 12);
            this.ce_ShowEtf.Name = "ce_ShowEtf";
            this.ce_ShowEtf.Properties.Caption = "显示标准ETF";
            this.ce_ShowEtf.Size = new System.Drawing.Size(91, 19);
            this.ce_ShowEtf.StyleController = this.layoutControl7;
            this.ce_ShowEtf.TabIndex = 26;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.lc_ShowArg,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.lc_ShowRZFZ,
            this.lc_ShowRQFZ,
            this.layoutControlItem15,
            this.emptySpaceItem4,
            this.layoutControlItem18,
            this.layoutControlItem24,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.emptySpaceItem9});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(679, 499);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ce_ShowEtf;
            this.layoutControlItem14.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(95, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // lc_ShowArg
            // 
            this.lc_ShowArg.Control = this.ce_ShowArg;
            this.lc_ShowArg.Location = new System.Drawing.Point(169, 0);
            this.lc_ShowArg.Name = "lc_ShowArg";
            this.lc_ShowArg.Size = new System.Drawing.Size(86, 23);
            this.lc_ShowArg.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ShowArg.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ce_ShowHolding;
            this.layoutControlItem16.Location = new System.Drawing.Point(255, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(98, 23);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(597, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(62, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lc_ShowRZFZ
            // 
            this.lc_ShowRZFZ.Control = this.ce_ShowRZFZ;
            this.lc_ShowRZFZ.Location = new System.Drawing.Point(353, 0);
            this.lc_ShowRZFZ.Name = "lc_ShowRZFZ";
            this.lc_ShowRZFZ.Size = new System.Drawing.Size(122, 23);
            this.lc_ShowRZFZ.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ShowRZFZ.TextVisible = false;
            // 
            // lc_ShowRQFZ
            // 
            this.lc_ShowRQFZ.Control = this.ce_ShowRQFZ;
            this.lc_ShowRQFZ.Location = new System.Drawing.Point(475, 0);
            this.lc_ShowRQFZ.Name = "lc_ShowRQFZ";
            this.lc_ShowRQFZ.Size = new System.Drawing.Size(122, 23);
            this.lc_ShowRQFZ.TextSize = new System.Drawing.Size(0, 0);
            this.lc_ShowRQFZ.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl1;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(52, 23);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(52, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(22, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(22, 23);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl2;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(52, 29);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.TrimClientAreaToControl = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.rg_BasketSort;
            this.layoutControlItem24.Location = new System.Drawing.Point(74, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(279, 29);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(52, 23);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(22, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(22, 29);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(353, 23);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(306, 29);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(659, 401);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbtn_DRConfirm2;
            this.layoutControlItem17.Location = new System.Drawing.Point(551, 453);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.sbtn_DRcancel2;
            this.layoutControlItem13.Location = new System.Drawing.Point(605, 453);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 453);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(551, 26);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(736, 551);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.tnpOtherPage;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(716, 531);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // GBasketManageForm_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(736, 551);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GBasketManageForm_v2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通用篮子管理";
            ((System.ComponentModel.ISupportInitialize)(this.gc_Basket)).EndInit();
            this.gc_Basket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_add_basket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlBaskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Members)).EndInit();
            this.gc_Members.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBasketMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasketMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tnpOtherPage)).EndInit();
            this.tnpOtherPage.ResumeLayout(false);
            this.tnpUserPage.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_BasketSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowRQFZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowRZFZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowHolding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowArg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowEtf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowArg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowRZFZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ShowRQFZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
