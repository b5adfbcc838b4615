/*
 * Puts a searchable security lookup into a bar, fills it with instrument records, and reports the
 * chosen record to the layout manager. The constructor builds the bar item, its search lookup
 * editor and a four-column grid view, and wires the editor's Popup and Closed events. Text from
 * outside arrives through CalloutSearchInput, which stores it and clicks the item's link. Popup
 * then hides the find button and copies the stored text into the find box. Closed maps the
 * selected key back to a record and clears the stored text. The link that gets clicked is whatever
 * UpdateLink last stored, null until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Utility;
using Jallazo.Common;
using System.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraLayout;


namespace Jallazo.Framework.Layout
{
    internal class SearchEditHandler
    {
        /// <summary>
        /// Receives NtfySearchSelected with the chosen record each time the dropdown closes on a
        /// value that matches a loaded record.
        /// </summary>
        private IAppLayoutManager mLytManager;

        private DevExpress.XtraBars.BarEditItem StatusSearch;

        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit StatusSearch_LkEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView StatusSearch_LkEditor_GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExchange;
        private GridColumn colSecurityNick;
        /// <summary>
        /// Shared by the editor and the grid; it holds a type until InitSearchDataSource puts a
        /// list in, and Closed only resolves a selection while it holds a
        /// List&lt;SwInstrumentSmpInfo&gt;.
        /// </summary>
        private BindingSource baseDataSecurityDataSource;
        public BarEditItem StatusSearchEditItem { get { return this.StatusSearch; } }
        /// <summary>
        /// Written by CalloutSearchInput, copied into the find box by the Popup handler, and reset
        /// to empty by every Closed, so a dropdown opened by hand after a close starts with an
        /// empty box.
        /// </summary>
        private string inputKeywordFromH5 = "";
        /// <summary>
        /// Link模式下的查询控件Link
        /// </summary>
        private BarItemLink stsSearchLink=null;
        public SearchEditHandler(BarManager manager,IAppLayoutManager pManager)
        {
            mLytManager = pManager;
            StatusSearch_LkEditor_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            StatusSearch_LkEditor = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            StatusSearch = new DevExpress.XtraBars.BarEditItem(manager);

            StatusSearch_LkEditor.PopupView = this.StatusSearch_LkEditor_GridView;
            StatusSearch_LkEditor.Popup += StatusSearch_LkEditor_Popup;
            StatusSearch_LkEditor.Closed += StatusSearch_LkEditor_Closed;

            this.StatusSearch.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.StatusSearch.Edit =StatusSearch_LkEditor;

            this.baseDataSecurityDataSource = new System.Windows.Forms.BindingSource();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityExchange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityNick = new DevExpress.XtraGrid.Columns.GridColumn();

            InitSearchProperties();
        }

        /// <summary>
        /// Sets the editor's look, its binding members and the grid columns; the columns are added
        /// to the grid view before their captions and field names are set.
        /// </summary>
        private void InitSearchProperties()
        {
            this.StatusSearch.Edit.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.StatusSearch.Edit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.StatusSearch.EditWidth = 150;
            this.StatusSearch_LkEditor.NullText = "股票代码/缩写";
            this.StatusSearch_LkEditor.PopupFormSize = new System.Drawing.Size(300, 300);
            StatusSearch_LkEditor.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            StatusSearch_LkEditor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StatusSearch_LkEditor.ShowClearButton = false;
            this.StatusSearch_LkEditor.ShowFooter = false;
            this.StatusSearch_LkEditor.AllowFocused = true;

            // The editor displays sSecurityName but stores PrmKey as its edit value, which is the
            // key the Closed handler looks up; KeyMember names three fields in one string,
            // separated by semicolons.
            this.StatusSearch_LkEditor.DataSource = this.baseDataSecurityDataSource;
            this.StatusSearch_LkEditor.DisplayMember = "sSecurityName";
            this.StatusSearch_LkEditor.ValueMember = "PrmKey";
            this.StatusSearch_LkEditor.KeyMember = "sSecurityId;sSecurityName;sSecurityNick";
            this.StatusSearch_LkEditor.PopupView = this.StatusSearch_LkEditor_GridView;


            //基础列表数据
            this.baseDataSecurityDataSource.DataSource = typeof(SwInstrumentSmpInfo);

            // Column order on screen comes from the VisibleIndex values set below, 0 through 3,
            // not from the order in this array.
            this.StatusSearch_LkEditor_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityID,
            this.colSecurityName,this.colSecurityNick,
            this.colSecurityExchange});

            this.StatusSearch_LkEditor_GridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.StatusSearch_LkEditor_GridView.OptionsSelection.EnableAppearanceFocusedCell
                = false;
            this.StatusSearch_LkEditor_GridView.OptionsView.ShowGroupPanel = false;
            this.StatusSearch_LkEditor_GridView.OptionsView.ShowIndicator = false;

            this.colSecurityID.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityID.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityID.Caption = "代码";
            this.colSecurityID.FieldName = "sSecurityId";
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 0;


            this.colSecurityName.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "sSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;

            this.colSecurityNick.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityNick.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityNick.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityNick.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityNick.Caption = "简称";
            this.colSecurityNick.FieldName = "sSecurityNick";
            this.colSecurityNick.Visible = true;
            this.colSecurityNick.VisibleIndex = 2;

            this.colSecurityExchange.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityExchange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityExchange.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityExchange.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityExchange.Caption = "市场";
            // The market column binds to chnExchange, unlike the other three, which bind to
            // sSecurity fields.
            this.colSecurityExchange.FieldName = "chnExchange";
            this.colSecurityExchange.Visible = true;
            this.colSecurityExchange.VisibleIndex = 3;
        }

        /// <summary>
        ///   将股票加载到搜索控件
        /// </summary>
        /// <param name="data"></param>
        public void InitSearchDataSource(List<SwInstrumentSmpInfo> data)
        {
            // Replacing the type with the list and calling ResetBindings(false) tells bound
            // controls the rows changed but the property schema did not. The Closed lookup runs
            // against this same list instance.
            this.baseDataSecurityDataSource.DataSource = data;
            this.baseDataSecurityDataSource.ResetBindings(false);
        }

        /// <summary>
        /// Turns the edit value into a PrmKey string and finds the first record with that key, so
        /// if two records share a key only the first is reported. Nothing is reported when the
        /// value is null, the source is not a list, or no record matches. The stored keyword is
        /// cleared in every case.
        /// </summary>
        private void StatusSearch_LkEditor_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            if (this.StatusSearch.EditValue!=null)
            {
                string pKey= this.StatusSearch.EditValue.ToString();
                
                List<SwInstrumentSmpInfo> data= this.baseDataSecurityDataSource.DataSource as List<SwInstrumentSmpInfo>;
                if (data!=null)
                {
                    SwInstrumentSmpInfo info = data.Find(x => x.PrmKey == pKey);
                    if (info!=null)
                    {
                        mLytManager.NtfySearchSelected(info);
                    }
                }
            }

            this.inputKeywordFromH5 = "";
        }

        /// <summary>
        /// 搜索控件下拉时获取数据后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusSearch_LkEditor_Popup(object sender, EventArgs e)
        {
            // Reaches the dropdown window through the sender, because the find box and find button
            // live inside the popup form rather than on this class.
            IPopupControl control = sender as IPopupControl;//获得父窗体,根据父窗体找到里面的findcontrl

            PopupBaseForm popupForm = control.PopupWindow as PopupBaseForm;

            // When the window is not a PopupBaseForm the handler does nothing, so neither the find
            // button nor the find text is changed.
            if (popupForm != null)
            {


                //查找下拉控件中的查找按钮并隐藏
                LayoutControlItem item = GetFindControlLayoutItem(popupForm, "btFind");

                

                item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //查找的控件（SearchEdit）
                LayoutControlItem findItem = GetFindControlLayoutItem(popupForm, "teFind");

                //通过外部输入设置的值
                findItem.Control.Text = this.inputKeywordFromH5;
                
            }
        }
        #region 获取搜索控件

        /// <summary>
        /// 取得搜索框的控件对象 LayoutControlItem item
        /// </summary>
        /// <param name="Form"></param>
        /// <returns></returns>
        private LayoutControlItem GetFindControlLayoutItem(PopupBaseForm Form, string strName)
        {
            if (Form != null)
            {
                foreach (System.Windows.Forms.Control searchEditLookUpPopupControl in Form.Controls)
                {
                    if (searchEditLookUpPopupControl is SearchEditLookUpPopup)
                    {

                        SearchEditLookUpPopup searchLookUpPopup = searchEditLookUpPopupControl as SearchEditLookUpPopup;

                        foreach (System.Windows.Forms.Control layoutControl in searchLookUpPopup.Controls)
                        {
                            if (layoutControl is DevExpress.XtraLayout.LayoutControl)
                            {
                                DevExpress.XtraLayout.LayoutControl layout = layoutControl as DevExpress.XtraLayout.LayoutControl;

                                System.Windows.Forms.Control item = layout.GetControlByName(strName);
                                if (item != null)
                                {
                                    return layout.GetItemByControl(item);
                                }

                            }
                        }

                    }
                }
            }

            return null;
        }

        #endregion

        /// <summary>
        /// 当调用该方法时，会依次执行Popup 和 Closed 方法
        /// </summary>
        /// <param name="input"></param>
        public void CalloutSearchInput(string input)
        {
            TraceHelper.Default.Info("键盘 ： " + input);

            //将输入的文本保存，供弹出时填入搜索框
            this.inputKeywordFromH5 = input;

            // Clicks through the link last passed to UpdateLink, which is null until UpdateLink
            // has been called.
            this.StatusSearch.PerformClick(this.stsSearchLink);
        }

        /// <summary>
        /// Replaces the link that CalloutSearchInput clicks; later calls override earlier ones.
        /// </summary>
        public void UpdateLink(BarItemLink pLink)
        {
            this.stsSearchLink = pLink;
        }
    }
}
