/*
 * Lets the user keep local baskets. The left tree lists the basket names held in basket_dic, and
 * the right grid shows the members of cur_editing_basket through bs_basketMembers. Load creates
 * the presenter and asks it for baskets and securities. The presenter answers through
 * UpdateGBasketData and UpdateSecurity. Choosing, creating or importing a basket rebinds the grid
 * to that basket's own BasketItems list, so Volume edits and added or deleted rows change the
 * basket object directly. Confirm either returns OK with the chosen basket (import mode) or saves
 * every basket through the presenter. Closing the form disposes the presenter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jallazo.GBasket
{
    public partial class GFutureBasketManageForm : XtraForm, IGBasketView_v2<GFutureBasketPresenter>
    {
        /// <summary>
        /// Grid data source. Its DataSource is swapped to the current basket's BasketItems list, so
        /// whenever cur_editing_basket is set, the grid rows and the basket items are the same List
        /// instance.
        /// </summary>
        private BindingSource bs_basketMembers;
        /// <summary>
        /// Columns in the order StockID, SecurityName, Volume; index 2 is the Volume column used
        /// when a new member is focused.
        /// </summary>
        private GridColumn[] gc_ary_basketMembers;
        /// <summary>
        /// Fixed at construction; it picks the confirm caption and whether confirm returns the
        /// chosen basket or saves all baskets.
        /// </summary>
        private readonly bool show_for_import;
        public GFutureBasketPresenter presenter { get; set; }
        /// <summary>
        /// Null until a basket is created, clicked, loaded or imported, and reset to null when a
        /// basket is deleted; every member operation checks it first.
        /// </summary>
        private GBasketData cur_editing_basket;

        /// <summary>
        /// Lets the caller read the chosen basket after the dialog returns OK in import mode.
        /// </summary>
        public GBasketData Import_Target_Basket => cur_editing_basket;

        public Guid TargetGuidID = Guid.Empty;

        /// <summary>
        /// Maps basket name to basket; the same name strings are the Tag of each tree node, which
        /// is how tree clicks find their basket.
        /// </summary>
        private readonly Dictionary<string, GBasketData> basket_dic = new Dictionary<string, GBasketData>(100);

        public GFutureBasketManageForm(Guid guid, bool forImport = false)
        {
            // Must run first, because every later step touches controls created here.
            InitializeComponent();
            TargetGuidID = guid;
            // Set before setupBottomCaption, which reads it.
            show_for_import = forImport;
            setupBottomCaption();

            initGui();
            initAction();
        }

        /// <summary>
        /// Replaces the designer caption of the confirm button according to the import mode.
        /// </summary>
        private void setupBottomCaption()
        {
            if (show_for_import)
            {
                this.sbtn_DRConfirm.Text = "导入";
                return;
            }
            this.sbtn_DRConfirm.Text = "保存";
        }

        #region initialization

        private void initGui()
        {
            // Colours are applied here in code instead of in the designer, per the existing note.
            this.InitAppFormGUI();

            //绑定在表格上的数据
            this.gvBasketMembers.InitAppGridViewGUI();
            this.initBasketGrid();

            //尽量不要再Designer中对表格设置样式，不然Resx会到爆炸
            tlBaskets.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            tlBaskets.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            tlBaskets.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            tlBaskets.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;

            this.gc_Basket.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.gc_Members.Appearance.BackColor = AppConstantString.AppGridBackColor;

            this.lue_add_basket.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.smbtn_delete_basket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtn_import_basket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            //fills the lookupedit
            lueSecuritys.ShowAddButtonForGBasket();
            this.lueSecuritys.Init(AppAssetType.Possess);

            this.sbtn_import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_delete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_DRcancel.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Builds the member grid by hand. The BindingSource is typed to GBasketItemData so columns
        /// bind before any list is assigned. Each tuple is (field, caption, editable), and only
        /// Volume is editable.
        /// </summary>
        private void initBasketGrid()
        {
            bs_basketMembers = new BindingSource();
            bs_basketMembers.DataSource = typeof(GBasketItemData);

            this.gcBasketMembers.DataSource = bs_basketMembers;

            var tuples = new Tuple<string, string, bool>[]{
                Tuple.Create<string,string,bool>(nameof(GBasketItemData.StockID),"代码" ,false),
                Tuple.Create<string,string,bool>(nameof(GBasketItemData.SecurityName),"名称",false) ,
                Tuple.Create<string,string,bool>(nameof(GBasketItemData.Volume),"张数",true)};

            // Clears any designer columns so the three built here are the only ones.
            this.gvBasketMembers.Columns.Clear();
            gc_ary_basketMembers = new GridColumn[tuples.Length];
            for (int i = 0; i < tuples.Length; i++)
            {
                gc_ary_basketMembers[i] = new GridColumn();
                gvBasketMembers.Columns.Add(gc_ary_basketMembers[i]);
                gc_ary_basketMembers[i].Visible = true;
                gc_ary_basketMembers[i].Width = 120;
                gc_ary_basketMembers[i].FieldName = tuples[i].Item1;
                gc_ary_basketMembers[i].Caption = tuples[i].Item2;
                // The editable flag also drives GvBasketMembers_CustomDrawCell, which outlines
                // only these cells.
                gc_ary_basketMembers[i].OptionsColumn.AllowEdit = tuples[i].Item3;
                gc_ary_basketMembers[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gc_ary_basketMembers[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
            gvBasketMembers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Keeps the fixed 120-pixel widths: three columns take 360 pixels inside the 406-pixel
            // grid instead of being stretched.
            gvBasketMembers.OptionsView.ColumnAutoWidth = false;
            this.gvBasketMembers.CustomDrawCell += GvBasketMembers_CustomDrawCell;
        }

        /// <summary>
        /// Wires every handler. The presenter is not created until Load, so handlers that use it
        /// only work after the form has loaded.
        /// </summary>
        private void initAction()
        {
            tlBaskets.RowClick += TlBaskets_RowClick;

            this.lue_add_basket.Properties.ButtonClick += Properties_ButtonClick;
            this.smbtn_delete_basket.MouseClick += Smbtn_delete_basket_MouseClick;
            this.smbtn_import_basket.MouseClick += Smbtn_import_basket_MouseClick;

            lueSecuritys.OnButtonClicked += LueSecuritys_OnButtonClicked;

            this.sbtn_delete.MouseClick += Sbtn_delete_MouseClick;
            this.sbtn_import.MouseClick += Sbtn_import_MouseClick;

            this.sbtn_DRConfirm.MouseClick += Sbtn_DRConfirm_MouseClick;
            this.sbtn_DRcancel.MouseClick += Sbtn_DRcancel_MouseClick;
            this.lbl_Down.MouseClick += Lbl_Down_MouseClick;

            this.Load += GBasketManageForm_v2_Load;
            this.Shown += GBasketManageForm_v2_Shown;
            this.FormClosing += GBasketManageForm_v2_FormClosing;
        }

        private void GBasketManageForm_v2_Shown(object sender, EventArgs e)
        {
            //tlBaskets受到SecuritySelectionTypes.Collection的影响
            //RowClick很难被触发，手动设置焦点绕过这个问题
            this.tlBaskets.Focus();
        }

        /// <summary>
        /// The glyph button inside the name editor creates a basket from the typed text (action 1).
        /// </summary>
        private void Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //add basket
            doHandleBasketActions(1);
        }

        private void Smbtn_import_basket_MouseClick(object sender, MouseEventArgs e)
        {
            doHandleBasketActions(2);
        }

        private void Smbtn_delete_basket_MouseClick(object sender, MouseEventArgs e)
        {
            doHandleBasketActions(3);
        }

        private void Lbl_Down_MouseClick(object sender, MouseEventArgs e)
        {
            this.doDownloadBasketTemplate();
        }

        private void Sbtn_DRcancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// In import mode it only requires a chosen basket and returns OK without saving. In edit
        /// mode nothing happens when no basket is chosen. Otherwise every basket is saved and OK is
        /// returned only after the user answers Yes.
        /// </summary>
        private void Sbtn_DRConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.show_for_import)
            {
                if (cur_editing_basket == null)
                {
                    MessageBox.Show("未选中任何篮子");
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (cur_editing_basket != null)
                {
                    if (DialogResult.Yes == MessageBox.Show("是否要把当前篮子保存为本地篮子？", "保存提示", MessageBoxButtons.YesNo))
                    {
                        doHandleBasketMember(SKOperationType.Save);
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void Sbtn_import_MouseClick(object sender, MouseEventArgs e)
        {
        }

        //成分股gridview，自定义绘制
        private void GvBasketMembers_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Draws a 2-pixel gray frame around cells of editable columns, so the Volume cells
            // stand out as the ones the user types into.
            if (e.Column.OptionsColumn.AllowEdit == true)
            {
                e.Cache.DrawRectangle(new Pen(Color.Gray, 2), e.Bounds);
            }
        }

        private void Sbtn_delete_MouseClick(object sender, MouseEventArgs e)
        {
            // Removes the first selected member of the current basket after confirmation.
            doHandleBasketMember(SKOperationType.Delete, false);
        }

        private void TlBaskets_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            // The node Tag is the basket name string stored when the node was appended.
            var tag = (string)e.Node.Tag;
            this.doTryRefreshMemberGui(tag);
        }

        private void GBasketManageForm_v2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes and clears the presenter created in Load, so a closed form issues no
            // further presenter calls.
            this.presenter.Dispose();
            this.presenter = null;
        }

        private void GBasketManageForm_v2_Load(object sender, EventArgs e)
        {
            // Gives the grid an empty List before any basket exists, so code that casts DataSource
            // to List<GBasketItemData> has a list to work on.
            bs_basketMembers.DataSource = new List<GBasketItemData>(500);
            // The presenter is built with this form as its view, then asked to load data that
            // comes back through UpdateGBasketData and UpdateSecurity.
            presenter = new GFutureBasketPresenter(this);
            doTryLoadIniData();
        }
        #endregion

        [Obsolete]
        private void GcBaskets_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Maps the header button Tag onto the same action codes 1 to 3 used by
            // doHandleBasketActions.
            var task = (int)e.Button.Properties.Tag;
            doHandleBasketActions(task);
        }

        //添加成分合约
        private void LueSecuritys_OnButtonClicked(object sender, DevExpress.XtraEditors.Controls.EditorButton e)
        {
            //add security
            if (2 == (int)e.Tag && lueSecuritys.SelectedData != null)
            {
                // Runs only for the editor button whose Tag is 2 and only when a security is
                // selected.
                doTryAddSecurityToMembers(lueSecuritys.SelectedData);
            }
        }

        private void doTryLoadIniData()
        {
            // Baskets are requested before securities.
            presenter.InitGBasket();
            presenter.InitSecurity();
        }

        /// <summary>
        /// Adds one security to the current basket. A duplicate is a member with the same StockID
        /// and ExchangeID pair. The new member starts with Volume 0 and is inserted at index 0 of
        /// the bound list, which is the current basket's BasketItems. Focus then moves to its
        /// Volume cell so the user can type the quantity.
        /// </summary>
        private void doTryAddSecurityToMembers(object data)
        {
            if (cur_editing_basket == null)
            {
                MessageBox.Show("请先选择成分股要添加的篮子");
                return;
            }

            var nw_stock = string.Empty;
            var nw_exchange = string.Empty;
            var nw_securityName = string.Empty;
            var nw_data = (AppInstrumentData)data;

            nw_stock = nw_data.SecurityId;
            nw_exchange = nw_data.ExchangeId;
            nw_securityName = nw_data.SecurityName;
            // Two contracts with the same code on different exchanges count as different members.
            var rst = cur_editing_basket.BasketItems.Find(p => { return nw_stock == p.StockID && nw_exchange == p.ExchangeID; });
            if (rst != null)
            {
                MessageBox.Show(string.Format("已存在成分股{0}，如需修改权重数量请直接编辑", nw_stock));
                return;
            }
            var nw_member = new GBasketItemData() { StockID = nw_stock, SecurityName = nw_securityName, ExchangeID = nw_exchange, Volume = 0 };
            var list = (List<GBasketItemData>)bs_basketMembers.DataSource;
            list.Insert(0, nw_member);
            this.gvBasketMembers.RefreshData();

            // Visible row 0 is converted to a row handle before selecting it, then the Volume cell
            // of that row is selected.
            var last_rhd = gvBasketMembers.GetRowHandle(0);
            gvBasketMembers.SelectRow(last_rhd);
            gvBasketMembers.SelectCell(last_rhd, gc_ary_basketMembers[2]);
        }

        #region 左方篮子的操作

        /// <summary>
        /// Action codes: 1 creates a basket from the typed name, 2 imports, 3 deletes the first
        /// selected tree node.
        /// </summary>
        private void doHandleBasketActions(int tag)
        {
            switch (tag)
            {
                //new basket from form
                case 1:
                    doTryAddBasket();
                    break;
                //import basket from file
                case 2:
                    doTryImportBasket();
                    break;
                //delete selected basket
                case 3:
                    var seled = tlBaskets.Selection;
                    if (seled.Count <= 0)
                    {
                        MessageBox.Show("未选中篮子");
                        return;
                    }
                    var node = seled[0];
                    var name = (string)node.Tag;
                    if (DialogResult.Yes == MessageBox.Show("是否删除篮子" + name + "?", "删除提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        // When the name was in the dictionary, the grid is emptied and
                        // cur_editing_basket is cleared, whichever basket was being edited.
                        if (this.basket_dic.Remove(name))
                        {
                            bs_basketMembers.DataSource = new List<GBasketItemData>(10);
                            this.cur_editing_basket = null;
                            this.gvBasketMembers.RefreshData();
                        }
                        // The tree node is removed whether or not its name was in the dictionary.
                        tlBaskets.DeleteNode(node);
                    }
                    break;
            }
        }

        private void doTryImportBasket()
        {
        }

        /// <summary>
        /// Writes the import template as a CSV file named 篮子格式.csv into the chosen folder.
        /// Cancelling the folder dialog does nothing, and a message appears only when
        /// SaveBasketData returns false.
        /// </summary>
        private void doDownloadBasketTemplate()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                var destPath = dialog.SelectedPath + @"\篮子格式.csv";
                if (!UserGMarketManage.DefaultGMarket.SaveBasketData(destPath))
                {
                    MessageBox.Show("下载失败");
                }
            }
        }

        /// <summary>
        /// An empty name is ignored and an existing name is rejected. Otherwise the new basket
        /// becomes current, is typed "local", gets a focused tree node tagged with its name, and
        /// the grid binds to its empty item list.
        /// </summary>
        private void doTryAddBasket()
        {
            //I don't want to use list_box just because of the onSelectionChanged problem.
            var txt = lue_add_basket.Text;
            if (txt.Length == 0)
            {
                return;
            }

            if (this.basket_dic.ContainsKey(txt))
            {
                MessageBox.Show("重复的篮子名称");
                return;
            }
            this.cur_editing_basket = new GBasketData(txt);
            this.cur_editing_basket.BasketType = "local";
            this.basket_dic[txt] = this.cur_editing_basket;

            tlBaskets.BeginUpdate();
            var node = tlBaskets.AppendNode(new object[] { txt, null }, -1);
            node.Tag = txt;
            tlBaskets.EndUpdate();
            tlBaskets.SetFocusedNode(node);
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            this.gvBasketMembers.RefreshData();
        }
        #endregion

        #region 右方成分股的操作

        /// <summary>
        /// Save hands every basket in the dictionary to the presenter, not just the current one.
        /// Delete acts only on the first selected grid row and asks for confirmation showing the
        /// basket name and the member's code, name and volume.
        /// </summary>
        private void doHandleBasketMember(SKOperationType oprtType, bool addToSave = true)
        {
            switch (oprtType)
            {
                case SKOperationType.Save:
                    presenter.SaveBasketsToLocal(this.basket_dic.Values.ToList());
                    break;
                case SKOperationType.Delete:
                    {
                        if (this.cur_editing_basket == null)
                        {
                            MessageBox.Show("请先指定删除成分股的篮子");
                            return;
                        }
                        var view_pos = gvBasketMembers.GetSelectedRows();
                        // No selected row ends the delete silently.
                        if (view_pos == null || view_pos.Length == 0) break;
                        var sel_member = (GBasketItemData)gvBasketMembers.GetRow(view_pos[0]);
                        if (DialogResult.Yes == MessageBox.Show(string.Format("是否删除篮子[{0}]中的成分股[{1},{2},{3}]？"
                            , cur_editing_basket.BasketName
                            , sel_member.StockID, sel_member.SecurityName, sel_member.Volume), "删除提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            this.cur_editing_basket.BasketItems.Remove(sel_member);
                            // Stores the same object back under its own name; the dictionary
                            // already holds it.
                            basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
                            gvBasketMembers.RefreshData();
                        }
                    }
                    break;
            }
        }

        #endregion

        #region private funcs
        /// <summary>
        /// 刷新左侧成分股界面
        /// </summary>
        private void doTryRefreshGuiByNewBasketData()
        {
            // Rebuilds the tree from the dictionary keys in their enumeration order. If the
            // dictionary is empty it clears the current basket and returns without rebinding the
            // grid. Otherwise it keeps the basket whose name matches the previous current one, or
            // else takes the first key.
            this.tlBaskets.BeginUpdate();

            if (this.tlBaskets.Nodes != null && this.tlBaskets.Nodes.Count > 0)
            {
                this.tlBaskets.Nodes.Clear();
            }
            //我觉得这个方法写得太蠢了。。。
            var key_ary = basket_dic.Keys.ToArray();
            if (key_ary.Length == 0)
            {
                this.cur_editing_basket = null;
                this.tlBaskets.EndUpdate();
                return;
            }
            for (int i = 0; i < key_ary.Length; i++)
            {
                var key = key_ary[i];
                var c_node = this.tlBaskets.AppendNode(new object[] { key, null }, -1);
                c_node.Tag = key;
            }
            this.tlBaskets.EndUpdate();

            if (this.cur_editing_basket == null)
            {
                this.cur_editing_basket = basket_dic[key_ary[0]];
            }
            else
            {
                // The previous basket's name must still be a key, otherwise the dictionary indexer
                // throws KeyNotFoundException. After a reload the current basket becomes the fresh
                // object stored under that name.
                this.cur_editing_basket = basket_dic[this.cur_editing_basket.BasketName];
            }
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            this.gvBasketMembers.RefreshData();
        }

        /// <summary>
        /// A name found in the dictionary selects that basket. An unknown name gets a new empty
        /// GBasketData that is not stored in basket_dic.
        /// </summary>
        private void doTryRefreshMemberGui(string name)
        {
            GBasketData g_model;
            if (basket_dic.TryGetValue(name, out g_model))
            {
                this.cur_editing_basket = g_model;
            }
            else
            {
                this.cur_editing_basket = new GBasketData(name);
            }
            this.bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            this.gvBasketMembers.RefreshData();
        }

        //导入标准ETF为新篮子
        private void doImportBasketFromStdETF(GBasketData nw_basket)
        {
            // Suffixes the name before adding, e.g. "ABC" becomes "ABC_local", and then any name
            // clash is handled by appendNewBasket.
            nw_basket.BasketName += "_local";
            appendNewBasket(nw_basket);
        }

        //兼容csv格式导入
        private void doImportBasketFromCSV(string full_file_name)
        {
            // Loads a CSV as a new basket named after the file without its extension. An empty
            // erroMsg means the file was read. Row errors are then listed in ErrorLoadFileLogForm,
            // and the basket is kept only on Yes. Otherwise the loaded count is shown. Dialogs go
            // through Invoke so they run on the UI thread.
            List<ErrorLoadFileLog> errorLogs;
            string erroMsg;
            string strName = System.IO.Path.GetFileNameWithoutExtension(full_file_name);
            var GData = UserGMarketManage.DefaultGMarket.LoadGBasketData(full_file_name, strName, out erroMsg, out errorLogs);

            if (string.IsNullOrEmpty(erroMsg))
            {
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() =>
                    {
                        // GData may be null here; the dialog then reports 0 loaded rows, and a
                        // null basket is reported by appendNewBasket.
                        ret = new ErrorLoadFileLogForm(errorLogs, GData?.BasketItems.Count ?? 0, errorLogs.Count).ShowDialog();
                    }));
                    if (ret != DialogResult.Yes) { return; }
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(full_file_name), GData.BasketItems.Count));
                    }));
                }
                appendNewBasket(GData);
            }
            else
            {
                this.Invoke(new EventHandler((s, e) =>
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                }));
            }
        }

        /// <summary>
        /// Adds an imported basket and makes it current. A clashing name is extended with "_1"
        /// until it is free, e.g. with "A" and "A_1" taken, "A" becomes "A_1_1". Missing names are
        /// filled in, the type is set to "local", and a focused tree node is added before the grid
        /// is rebound.
        /// </summary>
        private void appendNewBasket(GBasketData GData)
        {
            if (GData == null)
            {
                MessageBox.Show("导入数据为空");
                return;
            }
            while (basket_dic.ContainsKey(GData.BasketName))
            {
                GData.BasketName += "_1";
            }
            setGBaksetStockName(GData);
            cur_editing_basket = GData;
            cur_editing_basket.BasketType = "local";
            basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
            tlBaskets.BeginUpdate();
            //新版篮子改为树形结构
            var tlnode = tlBaskets.AppendNode(new object[] { GData.BasketName, null }, -1);
            tlnode.Tag = GData.BasketName;
            tlBaskets.EndUpdate();
            tlBaskets.SetFocusedNode(tlnode);
            bs_basketMembers.DataSource = cur_editing_basket.BasketItems;
            this.gvBasketMembers.RefreshData();
        }

        //导入标准ETF
        private void doImportMembersFromStdETF(GBasketData nw_basket)
        {
            // Merges the ETF members into the current basket instead of creating a new one.
            appendBasketToCurMembers(nw_basket);
        }

        //导入csv文件
        private void doImportMembersFromCSV(string full_file_name)
        {
            List<ErrorLoadFileLog> errorLogs;
            string erroMsg;
            string strName = System.IO.Path.GetFileNameWithoutExtension(full_file_name);
            var GData = UserGMarketManage.DefaultGMarket.LoadGBasketData(full_file_name, strName, out erroMsg, out errorLogs);

            if (string.IsNullOrEmpty(erroMsg))
            {
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, GData?.BasketItems.Count ?? 0, errorLogs.Count).ShowDialog();
                    }));
                    if (ret != DialogResult.Yes) { return; }
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(full_file_name), GData.BasketItems.Count));
                    }));
                }
                appendBasketToCurMembers(GData);
            }
            else
            {
                this.Invoke(new EventHandler((s, e) =>
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                }));
            }
        }

        /// <summary>
        /// Merges imported items into the current basket by PrmKey. A match is replaced in place
        /// and keeps its position; a new key is appended. E.g. current [A, B] plus imported [B', C]
        /// gives [A, B', C].
        /// </summary>
        private void appendBasketToCurMembers(GBasketData GData)
        {
            if (GData == null)
            {
                MessageBox.Show("导入数据为空");
                return;
            }
            if (this.cur_editing_basket == null)
            {
                MessageBox.Show("请先选择成分股要导入的篮子");
                return;
            }
            setGBaksetStockName(GData);
            var src_items = this.cur_editing_basket.BasketItems;
            int tid;
            GData.BasketItems.ForEach(x =>
            {
                if ((tid = src_items.FindIndex(y => { return y.PrmKey == x.PrmKey; })) < 0)
                {
                    src_items.Add(x);
                    return;
                }
                src_items[tid] = x;
            });

            basket_dic[cur_editing_basket.BasketName] = cur_editing_basket;
            bs_basketMembers.DataSource = this.cur_editing_basket.BasketItems;
            this.gvBasketMembers.RefreshData();
        }

        /// <summary>
        /// Fills a member's SecurityName when it is empty or contains a digit. The name comes from
        /// PresenterHelper.FindSecurity by PrmKey, or falls back to StockID when no security is
        /// found.
        /// </summary>
        private void setGBaksetStockName(GBasketData GData)
        {
            foreach (var item in GData.BasketItems)
            {
                if (string.IsNullOrEmpty(item.SecurityName) || IsNumber(item.SecurityName))
                {
                    var data = PresenterHelper.FindSecurity(item.PrmKey);
                    if (data != null)
                    {
                        item.SecurityName = data.SecurityName;
                    }
                    else
                    {
                        item.SecurityName = item.StockID;
                    }
                }
            }
        }

        /// <summary>
        /// True when t contains at least one digit anywhere, e.g. "abc1" gives true. The Regex is
        /// built anew on each call.
        /// </summary>
        private bool IsNumber(string t)
        {
            Regex reg = new Regex("[0-9]");
            return reg.IsMatch(t);
        }

        [Obsolete]
        private bool checkUnSavedEditing()
        {
            // Always reports no unsaved edits.
            return false;
        }

        #endregion

        #region 接口方法
        public void UpdateSecurity(object data)
        {
            // Passes the presenter's security data straight to the lookup editor.
            lueSecuritys.InitDataSource(data);
        }

        /// <summary>
        /// Replaces the dictionary contents with only the baskets typed "local", storing
        /// item.Clone() rather than item; a later basket with the same name overwrites an earlier
        /// one. The tree rebuild is queued with BeginInvoke, so it runs later on the UI thread and
        /// the caller returns first.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            this.basket_dic.Clear();
            if (data != null && data.Count > 0)
            {
                foreach (var item in data.ToArray())
                {
                    if ("local" == item.BasketType)
                        this.basket_dic[item.BasketName] = item.Clone();
                }
            }
            this.BeginInvoke(new EventHandler((s, e) =>
            {
                this.doTryRefreshGuiByNewBasketData();
            }));
        }

        public void UpdateStandBasketData(List<GBasketData> data)
        {
        }
        #endregion
    }
}
