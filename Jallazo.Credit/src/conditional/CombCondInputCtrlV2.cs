/*
 * Builds the credit-business combined-condition order panel: Init fills the shareholder picker,
 * the security lookup and the basket policy list, and InitCondCtrl wires each check box, combo box
 * and spin editor on the condition pages to UpdateCheckedConds. Condition controls are grouped by
 * their name segments after underscores, the second segment being the condition id and the third
 * the position inside it. Checking a group's check box stores a CondDescription in checkedCondSrc,
 * which the grid shows sorted by id, and GetCondParam turns the ids in condLogic into one
 * parameter string. Choosing a security runs DoSecurityChanged and then ReInitPriceType, whose
 * selection change decides which price, tick and protection-price rows are visible; the non-basket
 * path needs the creditOPTHelper that Init creates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 信用业务 组合条件输入控件
    /// </summary>
    public partial class CombCondInputCtrlV2 : UserControl
    {
        #region 内容初始化

        /// <summary>
        /// 组件数据初始化
        /// </summary>
        /// <param name="presenter"></param>
        public void Init(CreditCombCondTradePresenter presenter)
        {
            this.presenter = presenter;
            //股东列表初始化
            this.multiShareholder.Ini(lciMultiShareholder, Common.AppAssetType.Credit);
            //合约列表初始化
            this.lueSecurity.Init(AppAssetType.Credit);
            //行情模块绑定查询数据初始化
            AppCreditSecurityData[] allSecurityArray = PresenterHelper.GetLkCreditSecurity();
            // A null array leaves the lookup's previous data source in place.
            if (allSecurityArray != null)
            {
                this.lueSecurity.InitDataSource(allSecurityArray.ToList());
            }
            // Used by ReInitPriceType and the price-type handler on the non-basket path, so those
            // rely on Init having run first.
            creditOPTHelper = new CreditOrderPriceTypeHelper();

            // Fills the basket policy box with indexed entries from basketPolicys and selects the
            // first one.
            InitComboxBoxContentWithIndex(cbeBasketOrderPolicy, basketPolicys);
        }

        /// <summary>
        /// Each item text is the array position, a dash and the enum's description, so the selected
        /// index matches the position in values; BeginUpdate and EndUpdate batch the changes before
        /// index 0 is selected.
        /// </summary>
        private void InitComboxBoxContentWithIndex(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add($"{i}-{values[i].GetEnumFieldDescription()}");
            }
            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;
        }

        //创建已选条件项列表
        private void InitCheckedCondsGrid()
        {
            // A binding source typed by CondDescription gives the grid the Id and CondDetail
            // fields before any row exists; UpdateCheckedConds later swaps its DataSource for a
            // sorted list.
            this.bsCheckedConds = new BindingSource();
            this.bsCheckedConds.DataSource = typeof(CondDescription);
            this.gridCheckedConds.DataSource = this.bsCheckedConds;
            // Existing columns are dropped so only the two mapped columns appear, both read-only
            // and centred.
            this.gridViewCheckedConds.Columns.Clear();
            Tuple<string, string>[] columnMap = new Tuple<string, string>[]
            {
                Tuple.Create("Id","条件序号"),
                Tuple.Create("CondDetail","条件明细")
            };
            DevExpress.XtraGrid.Columns.GridColumn[] gcs = new DevExpress.XtraGrid.Columns.GridColumn[columnMap.Length];
            for (int i = 0; i < columnMap.Length; i++)
            {
                gcs[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewCheckedConds.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = columnMap[i].Item1;
                gcs[i].Caption = columnMap[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // Narrows the id column; the detail column keeps the grid's default width.
            gcs[0].Width = 20;
        }

        //初始化条件列表控件
        private void InitCondCtrl()
        {
            // Only the direct children of the first control on each page are scanned, so condition
            // editors must sit directly inside that container to be registered.
            foreach (NavigationPageBase tp in this.tpCond.Pages)
            {
                foreach (Control ctrl in tp.Controls[0].Controls)
                {
                    if (ctrl is CheckEdit)
                    {
                        (ctrl as CheckEdit).CheckedChanged += (o, e) => { UpdateCheckedConds(ctrl); };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is ComboBoxEdit)
                    {
                        (ctrl as ComboBoxEdit).SelectedIndexChanged += (o, e) => { UpdateCheckedConds(ctrl); };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is SpinEdit)
                    {
                        (ctrl as SpinEdit).EditValueChanged += (o, e) => { UpdateCheckedConds(ctrl); };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is LabelControl)
                    {
                        // Labels get no handler but are kept so GetCondDescription can include
                        // their text and decide spacing.
                        allCondCtrlSrc.Add(ctrl);
                    }
                }
            }
        }

        //更新当前条件项已选参数列表
        private void UpdateCheckedConds(Control ctrl)
        {
            // Names follow a prefix_id_order pattern, e.g. ctrl_A1_3 gives id A1; every registered
            // control needs at least two underscores or the index lookups throw.
            string id = ctrl.Name.Split('_')[1];
            // Controls of the same condition are sorted by the third name segment as strings,
            // which fixes the order of pieces in the description.
            var condCtrls = this.allCondCtrlSrc.FindAll(x => x.Name.Split('_')[1] == id)?.OrderBy(x => x.Name.Split('_')[2]).ToList(); ;
            if (condCtrls == null) { return; }

            // The check box decides membership: checking stores or replaces the entry under id,
            // unchecking removes it.
            if (ctrl is CheckEdit)
            {
                if ((ctrl as CheckEdit).Checked)
                {
                    this.checkedCondSrc[id] = new CondDescription() { Id = id, CondDetail = GetCondDescription(condCtrls, id) };
                }
                else
                {
                    this.checkedCondSrc.Remove(id);
                }
            }
            else if ((condCtrls.Find(x => x is CheckEdit) as CheckEdit).Checked)
            {
                this.checkedCondSrc[id].CondDetail = GetCondDescription(condCtrls, id);
            }
            // 刷新当前条件项已选参数列表.
            int focusedHandle = gridViewCheckedConds.FocusedRowHandle;
            int topRowIndex = gridViewCheckedConds.TopRowIndex;
            this.bsCheckedConds.DataSource = (this.checkedCondSrc.Values.OrderBy(x => x.Id).ToList());
            this.bsCheckedConds.ResetBindings(false);
            gridViewCheckedConds.FocusedRowHandle = focusedHandle;
            gridViewCheckedConds.TopRowIndex = topRowIndex;
        }

        //获取条件项描述
        private string GetCondDescription(List<Control> condCtrls, string id)
        {
            // Joins the group's controls in name order into one readable line for the grid's
            // detail column.
            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < condCtrls.Count; i++)
            {
                if (condCtrls[i] is SpinEdit)
                {
                    strBuilder.Append((condCtrls[i] as SpinEdit).Value.ToString());
                }
                else if (condCtrls[i] is CheckEdit)
                {
                    CheckEdit cEdit = condCtrls[i] as CheckEdit;
                    // The check box caption loses its leading id plus one separator character,
                    // e.g. "A1 最新价" with id A1 gives "最新价"; a caption not starting with the id is
                    // used whole.
                    strBuilder.Append(cEdit.Text.StartsWith(id) ? cEdit.Text.Remove(0, id.Length + 1) : cEdit.Text);
                }
                else
                {
                    strBuilder.Append(condCtrls[i].Text);
                }
                // A space follows each item except before a label, so a unit label attaches
                // directly: check box "A1 最新价", combo ">=", spin 10.5 and label "元" give "最新价 >=
                // 10.5元".
                if (i < condCtrls.Count - 1 && !(condCtrls[i + 1] is LabelControl))
                {
                    strBuilder.Append(" ");
                }
            }
            return strBuilder.ToString();
        }

        //获取条件参数
        private string GetCondParam()
        {
            // The condition expression is split on the 且 and 或 operators and parentheses, so
            // "(A1且A2)或A3" yields A1, A2 and A3; an id repeated in the expression is emitted
            // again.
            List<string> condIds = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            List<string> allCondParamList = new List<string>();
            List<string> condParamList = new List<string>();
            condIds.ForEach(x =>
            {
                // One list is reused for every id; it is joined into a string before the next id
                // clears it.
                condParamList.Clear();
                condParamList.Add(x);
                this.allCondCtrlSrc.FindAll(ctrl => ctrl.Name.Split('_')[1] == x)
                    .OrderBy(ctrl => ctrl.Name.Split('_')[2])
                    .ToList()
                    .ForEach(t =>
                    {
                        // Only value editors contribute: check boxes and labels are skipped, spin
                        // editors give their numeric value and the rest their text.
                        if (!(t is CheckEdit) && !(t is LabelControl))
                        {
                            condParamList.Add(t is SpinEdit ? (t as SpinEdit).Value.ToString() : t.Text);
                        }
                    });
                // Each condition becomes id#value#value and conditions are joined with ';', e.g.
                // "A1#>=#10.5;A2#...".
                allCondParamList.Add(string.Join("#", condParamList));
            });
            return string.Join(";", allCondParamList);
        }
        #endregion

        #region 事件

        /// <summary>
        /// Focuses the price type box, then runs LoadBasketContent on a thread-pool thread so the
        /// load does not block the UI thread.
        /// </summary>
        private void CombCondInputCtrl_Load(object sender, EventArgs e)
        {
            cbeOrderPriceType.Focus();
            Task.Run(() => {
                LoadBasketContent();
            });
        }

        /// <summary>
        /// 刷新合约列表
        /// </summary>
        public void ReloadInstrumentData()
        {
            AppCreditSecurityData[] securityArray = PresenterHelper.GetLkCreditSecurity();
            if (securityArray != null)
            {
                this.lueSecurity.InitDataSource(securityArray.ToList());
            }
        }

        /// <summary>
        /// Pins tpCond to one height: its frame around the page, room for seven rows of
        /// lciLastPrice's height, the group's top and bottom padding and the extra that lciCond
        /// adds around tpCond; equal minimum and maximum fix the height.
        /// </summary>
        private void CombCondInputCtrl_SizeChanged(object sender, EventArgs e)
        {
            int heightVal = this.tpCond.Height - this.realTimeCondPage.Height +
                              this.lciLastPrice.Height * 7 +
                              this.lcgCond.Padding.Top + this.lcgCond.Padding.Bottom +
                              (this.lciCond.Height - this.tpCond.Height);
            this.tpCond.MinimumSize = new System.Drawing.Size(this.tpCond.MinimumSize.Width, heightVal);
            this.tpCond.MaximumSize = new System.Drawing.Size(this.tpCond.MaximumSize.Width, heightVal);
        }
        private void ReInitPriceType()
        {
            // Basket orders get a fixed list of six order price names plus every trigger type
            // except stop price.
            if (isBasket)
            {
                
                this.cbeOrderPriceType.Properties.BeginUpdate();
                this.cbeOrderPriceType.Properties.Items.Clear();
                {
                    this.cbeOrderPriceType.Properties.Items.Add("最优五档即时成交剩余撤销");
                    this.cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
                    this.cbeOrderPriceType.Properties.Items.Add("本方最优");
                    this.cbeOrderPriceType.Properties.Items.Add("对手方最优");
                    this.cbeOrderPriceType.Properties.Items.Add("立即成交转撤销");
                    this.cbeOrderPriceType.Properties.Items.Add("全额成交转撤销");
                    this.cbeOrderPriceType.Properties.Items.AddRange(this.TrgOrderPriceTypes.Where(x => x != TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TORDPT_StopPrice).Select(x => x.GetEnumFieldDescription()).ToList());
                }
                this.cbeOrderPriceType.Properties.EndUpdate();
            }
            else
            {
                // Without a selected security the list is left as it was and the selection is not
                // reset.
                if (LKCreditSecurity == null) { return; }
                creditOPTHelper.UpdateSecurity(LKCreditSecurity);
                {
                    this.cbeOrderPriceType.Properties.BeginUpdate();
                    this.cbeOrderPriceType.Properties.Items.Clear();
                    {
                        foreach (var item in creditOPTHelper.UsingCombination)
                        {
                            // Three named types are dropped from the helper's combinations for the
                            // security; all trigger types, stop price included, follow them.
                            if (item.SOPT_Name != "跨日委托" && item.SOPT_Name != "盘后定价交易" && item.SOPT_Name != "限价")
                            {
                                this.cbeOrderPriceType.Properties.Items.Add(item.SOPT_Name);
                            }
                        }
                        this.cbeOrderPriceType.Properties.Items.AddRange(this.TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());
                    }
                    this.cbeOrderPriceType.Properties.EndUpdate();
                }
            }
            {
                // Selecting index 0 raises SelectedIndexChanged only when the index changes; if it
                // was already 0 the handler is called directly so row visibility and the price
                // value still match the rebuilt list.
                var curIndex = this.cbeOrderPriceType.SelectedIndex;
                this.cbeOrderPriceType.SelectedIndex = 0;
                if (curIndex == this.cbeOrderPriceType.SelectedIndex)
                {
                    this.CbeOrderPriceType_SelectedIndexChanged(null, null);
                }
            }
        }

        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the selected text against trigger type descriptions; with no match
            // FirstOrDefault gives the enum's zero value, which is handled as an ordinary price
            // type.
            TTORATstpTriggerOrderPriceTypeType type = this.TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == this.cbeOrderPriceType.SelectedItem.ToString());
            if (type != 0) //条件单不为普通价格输入，才需要“触发价格、价差跳数”
            {
                this.lciPriceTicks.Visibility = LayoutVisibility.Always;
                // Basket mode never shows lciTick.
                this.lciTick.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                this.lciTickCount.Visibility = LayoutVisibility.Always;
                this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                // Only a stop-price trigger needs an explicit price, pre-filled with
                // lastLimitPrice.
                if (type == TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TORDPT_StopPrice)
                {
                    this.lciPrice.Visibility = LayoutVisibility.Always;
                    this.lciPrice.Text = "   价格";
                    this.seOrderPrice.Value = this.lastLimitPrice;
                }
                else
                {
                    this.lciPrice.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                this.lciPriceTicks.Visibility = LayoutVisibility.Never;
                this.lciTick.Visibility = LayoutVisibility.Never;
                this.lciTickCount.Visibility = LayoutVisibility.Never;
                if (isBasket)
                {
                    this.lciPrice.Visibility = LayoutVisibility.Never;
                    this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    // A name not found among the helper's combinations returns early, leaving the
                    // rows as the previous selection set them.
                    var item = this.creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == this.cbeOrderPriceType.SelectedItem.ToString());
                    if (item == null) { return; }
                    if (item.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
                    {
                        this.lciPrice.Text = "   价格";
                        this.seOrderPrice.Value = this.lastLimitPrice;
                        this.lciPrice.Visibility = LayoutVisibility.Always;
                        this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        // Non-limit types show a protection price, pre-filled with
                        // lastProtectPrice, only when the security passes IsSSE or IsBSE and
                        // ProtectionPriceInputType is 0; otherwise the price row is hidden.
                        int priceInputType = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
                        if (LKCreditSecurity != null && (LKCreditSecurity.IsSSE() || LKCreditSecurity.IsBSE())
                            && priceInputType == 0)
                        {
                            this.lciPrice.Text = "   保护价";
                            this.seOrderPrice.Value = this.lastProtectPrice;
                            this.lciPrice.Visibility = LayoutVisibility.Always;
                            this.lciProtectPriceTip.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            this.lciPrice.Visibility = LayoutVisibility.Never;
                            this.lciProtectPriceTip.Visibility = LayoutVisibility.Never;
                        }
                    }
                }
            }
        }

        private void BtnBuy_MouseClick(object sender, MouseEventArgs e)
        {
            // Places the order in the current combCondDirection; the mouse arguments are not used.
            this.DoCondOrderInsert(this.combCondDirection);
        }

        #endregion

        #region 股东切换、合约查找事件
        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            // Re-applies the selected security's exchange after an investor switch; with no
            // security nothing changes.
            if (LKCreditSecurity != null)
            {
                this.multiShareholder.UpdateExchangeType(LKCreditSecurity.ExchangeID);
            }
        }
        //合约查找条件触发
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            var sec = LKCreditSecurity;
            if (sec == null) return;
            this.multiShareholder.UpdateExchangeType(sec.ExchangeID);

            // Order matters: DoSecurityChanged sets lastLimitPrice before ReInitPriceType, whose
            // selection handler may copy that price into seOrderPrice.
            this.DoSecurityChanged();
            this.ReInitPriceType();
            this.UpdateFloatTip();
        }
        #endregion
        #region 成交转报价
        private void DoSecurityChanged()
        {
            // Both prices reset to zero first, so with no security they stay zero; this method
            // leaves lastProtectPrice at 0 in every case.
            this.lastLimitPrice = 0M;
            this.lastProtectPrice = 0M;
            if (this.LKCreditSecurity != null)
            {
                // The previous close becomes the default limit price; price spinners step by the
                // price tick and volume spinners by the buying unit, e.g. a tick of 0.01 makes
                // each step change the price by 0.01.
                this.lastLimitPrice = (decimal)LKCreditSecurity.PreClosePrice;
                this.ctrl_A1_3.Properties.Increment = (decimal)LKCreditSecurity.PriceTick;
                this.seOrderPrice.Properties.Increment = (decimal)LKCreditSecurity.PriceTick;
                this.seVolume.Properties.Increment = (decimal)LKCreditSecurity.BuyTradingUnit;
                this.ctrl_A3_3.Properties.Increment = (decimal)LKCreditSecurity.BuyTradingUnit;
                // A zero volume becomes one buying unit; a volume already entered is kept.
                if (this.seVolume.Value == 0)
                {
                    this.seVolume.Value = (decimal)LKCreditSecurity.BuyTradingUnit;
                }
            }
        }

        #endregion

        #region 交易界同步生成字段逻辑代码
        #endregion
    }
}
