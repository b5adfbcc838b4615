/*
 * Builds and submits a basket of combined conditional credit orders from a form. It lets the user
 * pick a basket and a sizing policy, and checks the condition-logic expression against the
 * condition controls. It then expands the basket into grid rows and sends the selected rows to the
 * presenter. ProductOrder validates the input, serializes the condition controls through
 * GetCondParam and fills combCondOrderSrc, which is bound to bsCombCondBasket. OrderInsert
 * collects the selected visible rows, enforces a 300-order daily cap and asks for confirmation. It
 * then maps each row through MakeupCondOrderField to an order field. The basketSrc dictionary is
 * shared: UpdateCreditDebts and UpdateInputControl write named baskets into it, and ProductOrder
 * reads from it by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Framework;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common4;
using DevExpress.XtraLayout.Utils;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    public partial class CombCondBasketTradeForm : DevExpress.XtraEditors.XtraForm, ICrtCombCondBasketTradeView<CreditCombCondTradePresenter>
    {
        /// <summary>
        /// Closes the condition-logic helper form when the logic text box loses focus; the guard
        /// skips the call when that form was never created or is already disposed.
        /// </summary>
        private void TeCondLogic_Leave(object sender, EventArgs e)
        {
            if (condLogicInputFrm != null && !condLogicInputFrm.IsDisposed)
            {
                condLogicInputFrm.Close();
            }
        }

        /// <summary>
        /// Adds one item per enum value in array order, so an item's index equals the value's
        /// position in values. A null description becomes an empty string, so later indexes still
        /// line up. Finally selects the first item.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // BeginUpdate and EndUpdate batch the clear and the adds into a single refresh of the
            // editor.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(((Enum)values[i]).GetEnumFieldDescription() ?? "");
            }
            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as InitComboxBoxContent, but each item is prefixed with its position. For example,
        /// values {X, Y} give "0-descX" and "1-descY". A null description formats as "0-" because
        /// string.Format prints null as empty.
        /// </summary>
        private void InitComboxBoxContentWithIndex(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, ((Enum)values[i]).GetEnumFieldDescription()));
            }
            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Layout used by the redeem and create policies: the volume/money and basket-volume inputs
        /// are hidden, and the ratio and percent inputs are shown.
        /// </summary>
        private void UpdateInputControlForRatio()
        {
            this.lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
            this.lciBasketVol.Visibility = LayoutVisibility.Never;
            this.lciRatio.Visibility = LayoutVisibility.Always;
            this.lciPercent.Visibility = LayoutVisibility.Always;
        }
        /// <summary>
        /// Shows the sizing input that matches TgtOrderPolicyType. NoEffect and any value not
        /// listed leave the layout exactly as it was.
        /// </summary>
        private void UpdateInputControl()
        {
            var atdt = TgtOrderPolicyType;
            switch (atdt)
            {
                case BasketTradePolicyType.NoEffect:
                    break;
                case BasketTradePolicyType.VolumeByRatio:
                    this.lciBasketVol.Visibility = LayoutVisibility.Never;
                    this.lciPercent.Visibility = LayoutVisibility.Never;
                    this.lciRatio.Visibility = LayoutVisibility.Never;
                    this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    // lciVolumeOrMoney is shared by the weight-amount, fixed-money and
                    // fixed-volume policies; only its caption changes between them.
                    this.lciVolumeOrMoney.Text = "权重金额";
                    break;
                case BasketTradePolicyType.VolumeByFixVolume:
                    this.lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
                    this.lciPercent.Visibility = LayoutVisibility.Never;
                    this.lciRatio.Visibility = LayoutVisibility.Never;
                    this.lciBasketVol.Visibility = LayoutVisibility.Always;
                    break;
                case BasketTradePolicyType.VolumeByFixMoney:
                    // In fixed-money mode seMoney holds an amount. It defaults to 10000 when zero,
                    // accepts decimals and steps by 10000.
                    if (seMoney.Value == 0)
                    {
                        seMoney.Value = 10000m; ;
                    }
                    this.seMoney.Properties.IsFloatValue = true;
                    this.seMoney.Properties.Increment = 10000;
                    this.lciBasketVol.Visibility = LayoutVisibility.Never;
                    this.lciPercent.Visibility = LayoutVisibility.Never;
                    this.lciRatio.Visibility = LayoutVisibility.Never;
                    this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    this.lciVolumeOrMoney.Text = "固定金额";
                    break;
                case BasketTradePolicyType.VolumeByFixVolume2:
                    // In this mode seMoney holds an integer share count. Zero, or a value beyond
                    // int range, resets it to 100. Any other value is truncated toward zero by the
                    // int cast, so 350.7 becomes 350.
                    if (this.seMoney.Value == 0 || this.seMoney.Value > int.MaxValue)
                    {
                        this.seMoney.Value = 100;
                    }
                    else
                    {
                        this.seMoney.Value = (int)this.seMoney.Value;
                    }
                    this.seMoney.Properties.IsFloatValue = false;
                    this.seMoney.Properties.Increment = 100;
                    this.lciBasketVol.Visibility = LayoutVisibility.Never;
                    this.lciPercent.Visibility = LayoutVisibility.Never;
                    this.lciRatio.Visibility = LayoutVisibility.Never;
                    this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    this.lciVolumeOrMoney.Text = "固定数量";
                    break;
                case BasketTradePolicyType.VolumeByRedeem:
                    // The redeem policy calls GenCreditPositionBasket with false; the create
                    // policy below passes true. A non-null basket overwrites any entry with the
                    // same name in basketSrc, and a null result leaves basketSrc unchanged. Either
                    // way the first basket in the combo is then selected.
                    var creditPositionBasket = this.presenter.GenCreditPositionBasket(false);
                    if (creditPositionBasket != null)
                    {
                        this.basketSrc[creditPositionBasket.BasketName] = creditPositionBasket;
                    }
                    this.cbeBaskets.SelectedIndex = 0;
                    this.UpdateInputControlForRatio();
                    break;
                case BasketTradePolicyType.VolumeByCreate:
                    var creditPositionBasket1 = this.presenter.GenCreditPositionBasket(true);
                    if (creditPositionBasket1 != null)
                    {
                        this.basketSrc[creditPositionBasket1.BasketName] = creditPositionBasket1;
                    }
                    this.cbeBaskets.SelectedIndex = 0;
                    this.UpdateInputControlForRatio();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The basket named "我的持仓" gets the holdingbasketPolicys list and every other basket gets
        /// basketPolicys. An empty combo text leaves the policy combo untouched.
        /// </summary>
        private void CbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            var text = this.cbeBaskets.Text;
            if (!string.IsNullOrEmpty(text))
            {
                if (text == "我的持仓")
                {
                    InitComboxBoxContentWithIndex(this.cbeBasketOrderPolicy, holdingbasketPolicys);
                }
                else
                {
                    InitComboxBoxContentWithIndex(this.cbeBasketOrderPolicy, basketPolicys);
                }
            }
        }

        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // emptySpaceItem3 is widened to emptySpaceItem1's width while the price items are
            // toggled, then set back to width 10 at the end.
            this.emptySpaceItem3.MinSize = new Size(this.emptySpaceItem1.Width, this.emptySpaceItem3.MinSize.Height);
            this.lciOrderPrice.Visibility = orderPriceTypeStr.Equals("自定义价格") ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lciPricePercent.Visibility = this.lciOrderPrice.Visibility;
            // 如果是触发条件是盘中价格的场景，则要能够选择价格档位
            if (TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == cbeOrderPriceType.SelectedItem.ToString()) != 0)
            {
                this.lciPriceTicks.Visibility = LayoutVisibility.Always;
                this.lciTickCount.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciPriceTicks.Visibility = LayoutVisibility.Never;
                this.lciTickCount.Visibility = LayoutVisibility.Never;
            }

            this.emptySpaceItem3.MinSize = new Size(10, this.emptySpaceItem3.MinSize.Height);
        }

        private void BtnInitBuy_MouseClick(object sender, MouseEventArgs e)
        {
            ProductOrder(ApiCreditDirectionType.ACDT_Buy);
        }

        private void BtnInitSell_MouseClick(object sender, MouseEventArgs e)
        {
            ProductOrder(ApiCreditDirectionType.ACDT_Sell);
        }
        /// <summary>
        /// Steps, in this order: a basket name is required and must exist in basketSrc, and the
        /// condition logic must verify. Only then does the presenter size the basket into rows for
        /// direction atdt.
        /// </summary>
        private void ProductOrder(ApiCreditDirectionType atdt)
        {
            if (string.IsNullOrEmpty(this.TgtBasketName))
            {
                return;
            }
            if (!CheckBasketContins())
            {
                XtraMessageBox.Show("篮子不存在");
                return;
            }
            string errmsg;
            if (!VerifyCondLogic(out errmsg))
            {
                MessageBox.Show(errmsg);
                return;
            }
            // Must run after VerifyCondLogic, because it reads the condLogic field that
            // VerifyCondLogic has just normalized and stored.
            var condParam = GetCondParam();
            // Refreshes the grid's price-type dropdown before new rows appear.
            InitRepositoryOrderPirceType();
            GBasketData srcBasket;
            if (this.basketSrc.TryGetValue(this.TgtBasketName, out srcBasket))
            {
                // The prompt appears only when the grid already holds rows built from this same
                // basket name; answering No keeps those rows and stops.
                if (!string.IsNullOrEmpty(TgtBasketOrderName) && TgtBasketOrderName == TgtBasketName && XtraMessageBox.Show("已有同名篮子，是否清除原篮子数据？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The presenter computes a volume per stock from the policy, basket volume, ratio
                // and fixed money. A null result leaves the grid unchanged.
                var result = this.presenter.CalcVolumeByPolicy(srcBasket, this.TgtOrderPolicyType, this.TgtBasketVolume, this.TgtRatio, this.TgtFixMoney, atdt);
                if (result != null)
                {
                    // The grid content is replaced, not appended. Each new row starts unselected,
                    // priced at the stock's last price with the custom price type and tick 0, and
                    // carries atdt's char as Direction.
                    combCondOrderSrc.Clear();
                    result.ForEach(x =>
                    {
                        combCondOrderSrc.Add(new AppCombCondBasketOrderData()
                        {
                            Selected = false,
                            SecurityID = x.StockID,
                            ExchangeID = (char)x.ExchangeID.GetEnumByDescription<TTORATstpExchangeIDType>(),
                            Direction = (char)atdt,
                            CondLogic = condLogic,
                            CondParam = condParam,
                            Volume = x.Volume,
                            OrderPrice = x.LastPrice_D,
                            OrderPriceType = "自定义价格",
                            Value = x.Money,
                            PriceTick = 0,
                        });
                    });
                    this.bsCombCondBasket.DataSource = combCondOrderSrc;
                    this.bsCombCondBasket.ResetBindings(false);
                    // Remembered so the next build from the same basket triggers the overwrite
                    // prompt.
                    TgtBasketOrderName = TgtBasketName;
                    DoChangeOrderCKEStatus();
                }
            }
        }

        /// <summary>
        /// Serializes the condition parameters. Condition ids come from splitting condLogic on 且, 或
        /// and parentheses. For each id, the controls whose Name has that id as its second
        /// underscore segment are sorted by their third segment as strings. The values of the
        /// non-checkbox, non-label ones are joined with "#", and the conditions are joined with
        /// ";". For example, "1且(2或3)" gives "1#a#b;2#…;3#…". An id that appears twice in the logic
        /// produces two entries.
        /// </summary>
        private string GetCondParam()
        {
            var condLogicItemList = this.condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            List<string> allCondParamList = new List<string>();
            List<string> condParamList = new List<string>();
            condLogicItemList.ForEach(x =>
            {
                // One list is reused for every id; string.Join copies its contents before the next
                // Clear, so the entries do not leak into each other.
                condParamList.Clear();
                condParamList.Add(x);
                var condParamControls = allCondCtrlSrc.FindAll(ctrl => ctrl.Name.Split('_')[1] == x).OrderBy(ctrl => ctrl.Name.Split('_')[2]).ToList();
                condParamControls.ForEach(t =>
                {
                    if (!(t is CheckEdit) && !(t is LabelControl))
                    {
                        // SpinEdit contributes its numeric Value, and every other control
                        // contributes its Text.
                        condParamList.Add((t is SpinEdit) ? (t as SpinEdit).Value.ToString() : t.Text);
                    }
                });
                allCondParamList.Add(string.Join("#", condParamList));
            });
            return string.Join(";", allCondParamList);
        }

        /// <summary>
        /// The check is an exact key match against the names in basketSrc.
        /// </summary>
        private bool CheckBasketContins()
        {
            return this.basketSrc.ContainsKey(this.TgtBasketName);
        }
        /// <summary>
        /// Converts full-width parentheses to ASCII, stores the result in condLogic for
        /// GetCondParam and the order rows, then checks it. The shape checks catch empty logic, a
        /// leading or trailing operator, two adjacent operators, empty or back-to-back parentheses,
        /// and unequal counts of '(' and ')'.
        /// </summary>
        private bool VerifyCondLogic(out string errMsg)
        {
            errMsg = string.Empty;
            this.condLogic = this.teCondLogic.Text.Replace('（', '(').Replace('）', ')');
            if (string.IsNullOrWhiteSpace(this.condLogic) || // 无条件
                 this.condLogic.StartsWith("且") || this.condLogic.StartsWith("或") || // 条件逻辑以且、或开头
                 this.condLogic.EndsWith("且") || this.condLogic.EndsWith("或") || // 条件逻辑以且、或结尾
                 this.condLogic.Contains("或且") || this.condLogic.Contains("且或") || this.condLogic.Contains("且且") || this.condLogic.Contains("或或") || // 条件逻辑包含或且、且或、且且、或或
                 this.condLogic.Contains("()") || this.condLogic.Contains(")(") || // 条件逻辑包含空括号
                 this.condLogic.Where(x => x == '(').Count() != this.condLogic.Where(x => x == ')').Count()) // 括号数量不匹配
            {
                errMsg = "无效的条件逻辑.";
                return false;
            }
            // Each token must name a checked CheckEdit. For example, with "1且2" where condition 2
            // is unchecked, the result is "未勾选条件：2". Spaces are not separators, so "1 且2" yields
            // the token "1 ", which matches no checkbox and is reported as invalid.
            var condLogicItemList = this.condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var allChkCtrls = allCondCtrlSrc.FindAll(x => x is CheckEdit);
            foreach (var item in condLogicItemList)
            {
                var tgtChk = allChkCtrls.Find(t => t.Name.Split('_')[1] == item);
                if (tgtChk != null)
                {
                    if ((tgtChk as CheckEdit).Checked)
                    {
                        continue;
                    }
                    else
                    {
                        errMsg = "未勾选条件：" + item;
                        return false;
                    }
                }
                else
                {
                    errMsg = "条件逻辑包含无效字符：" + item;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebinds the row list and refreshes the grid. When isFcouedCell is true, it also
        /// refocuses row foucedRowIndex in the order-price column and opens its editor.
        /// </summary>
        private void ResertBingSource(bool isFcouedCell = false)
        {
            this.bsCombCondBasket.DataSource = this.combCondOrderSrc;
            this.bsCombCondBasket.ResetBindings(false);
            if (isFcouedCell)
            {
                this.gridViewBasket.FocusedRowHandle = foucedRowIndex;
                this.gridViewBasket.FocusedColumn = this.colOrderPrice;
                this.gridViewBasket.ShowEditor();
            }
        }

        /// <summary>
        /// Removes the selected rows from combCondOrderSrc after a Yes confirmation that shows
        /// their count, then rebinds.
        /// </summary>
        private void BtnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            var selectedDataList = GetSelectedConditionalBasketDataList(true);
            if (selectedDataList == null)
            {
                return;
            }
            if (selectedDataList.Count <= 0)
            {
                return;
            }
            if (MessageBox.Show(string.Format("确定要删除选中的{0}条策略?", selectedDataList.Count), "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                selectedDataList.ForEach(x =>
                {
                    this.combCondOrderSrc.Remove(x);
                });
                ResertBingSource();
            }
        }

        /// <summary>
        /// Walks the grid's visible rows, so filtered-out rows are never included. Each grid row is
        /// mapped to its data-source index. A row is collected only when isDeleted is true and the
        /// row is Selected, so passing false always returns an empty list. A row whose lookup
        /// throws, or that is not an order row, is skipped by the empty catch.
        /// </summary>
        private List<AppCombCondBasketOrderData> GetSelectedConditionalBasketDataList(bool isDeleted)
        {
            var inputList = new List<AppCombCondBasketOrderData>();

            for (int i = 0; i < this.gridViewBasket.RowCount; i++)
            {
                try
                {
                    var dataIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    AppCombCondBasketOrderData data = this.bsCombCondBasket[dataIndex] as AppCombCondBasketOrderData;
                    if (isDeleted && data.Selected)
                    {
                        inputList.Add(data);
                    }
                }
                catch { }
            }
            return inputList;
        }


        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A market-data connection is required before any order is submitted.
        /// </summary>
        private void BtnOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.presenter.IsMdConnect())
            {
                MessageBox.Show("行情服务器无法连接");
                return;
            }
            OrderInsert();
        }

        /// <summary>
        /// A filter change alters which rows are visible, so the select-all checkbox state is
        /// recomputed.
        /// </summary>
        private void GridViewBasket_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Inverts the selection of every row in combCondOrderSrc, including rows hidden by a
        /// filter. ck_ALL is cleared with its handler detached, so Ck_ALL_CheckedChanged cannot run
        /// and deselect every row first. Unchecking ck_NALL changes no rows.
        /// </summary>
        private void Ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_NALL.Checked)
            {
                if (this.ck_ALL.Checked)
                {
                    this.ck_ALL.CheckedChanged -= new EventHandler(this.Ck_ALL_CheckedChanged);
                    this.ck_ALL.Checked = false;
                    this.ck_ALL.CheckedChanged += new EventHandler(this.Ck_ALL_CheckedChanged);
                }
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                {
                    var bs = combCondOrderSrc[i];
                    bs.Selected = !bs.Selected;
                }
                ResertBingSource();
            }
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Checking selects every row and unchecking deselects every row, including filtered-out
        /// rows. Clearing ck_NALL raises its handler, which only refreshes the status while ck_NALL
        /// is unchecked.
        /// </summary>
        private void Ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_ALL.Checked)
            {
                this.ck_NALL.Checked = false;
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                {
                    combCondOrderSrc[i].Selected = true;
                }
                ResertBingSource();
            }
            else
            {
                this.ck_NALL.Checked = false;
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                {
                    combCondOrderSrc[i].Selected = false;
                }
                ResertBingSource();
            }
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Only selected rows that are visible under the current grid filter are submitted; the
        /// same empty catch skips rows that fail to resolve.
        /// </summary>
        private void OrderInsert()
        {
            var inputList = new List<AppCombCondBasketOrderData>();
            for (int i = 0; i < this.gridViewBasket.RowCount; i++)
            {
                try
                {
                    var dataIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    AppCombCondBasketOrderData data = this.bsCombCondBasket[dataIndex] as AppCombCondBasketOrderData;
                    if (data.Selected)
                    {
                        inputList.Add(data);
                    }
                }
                catch { }
            }
            var selectedCount = inputList.Count;
            if (selectedCount <= 0)
            {
                return;
            }
            // The cap counts today's existing orders from the presenter. For example, with 250
            // existing and 60 selected, 310 > 300, so the form reports 50 remaining and submits
            // nothing.
            if (this.presenter.GetCurCrtCombCondOrders().Count >= 300)
            {
                MessageBox.Show("今日组合条件单已达上限：300条.");
                return;
            }
            if (this.presenter.GetCurCrtCombCondOrders().Count + selectedCount > 300)
            {
                var nextCount = 300 - this.presenter.GetCurCrtCombCondOrders().Count;
                MessageBox.Show(string.Format("组合条件单上限为300条，选中：{0}条，剩余可创建：{1}条", selectedCount, nextCount > 0 ? nextCount : 0));
                return;
            }

            // The tips dialog is shown whenever today's yyyyMMdd differs from the stored
            // CombCondTipsDate, and anything other than Yes cancels.
            if (!DateTime.Now.ToString("yyyyMMdd").Equals(PrivateSettingConfigManager.PrivateSetting.CreditConfig.CombCondTipsDate))
            {
                CombCondTradeTips cons = new CombCondTradeTips(true);
                if (cons.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
            }

            DialogResult dr = DialogResult.No;
            // At 200 or more rows, the confirmation warns about the number of market-data
            // subscriptions required.
            if (selectedCount >= 200)
            {
                dr = MessageBox.Show(string.Format("需订阅{0}条行情，监控过多的股票有可能导致行情性能下降，您确定要继续么？", selectedCount), "委托提示", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show(string.Format("确定要委托选中的{0}条策略?", selectedCount), "委托提示", MessageBoxButtons.YesNo);
            }
            if (dr == DialogResult.Yes)
            {
                // The message handler is started before any order is sent; the orders then go one
                // at a time and the form closes afterwards.
                this.presenter.StartMessageHandler();
                inputList.ForEach(x =>
                {
                    this.presenter.InputCombCondOrder(MakeupCondOrderField(x));
                });
                this.Close();
            }
        }

        /// <summary>
        /// Copies a grid row into an order field and decodes the row's price-type text into the
        /// four codes. When the trigger code is non-zero, it and the row's PriceTicks are copied.
        /// Otherwise the trigger type is set to '1' and PriceTicks is left unset. Rows built by
        /// ProductOrder use "自定义价格", giving codes '2', '3', '1' and trigger '1'.
        /// </summary>
        private AppCombCondOrderData MakeupCondOrderField(AppCombCondBasketOrderData orderData)
        {
            char priceType, timeCondition, volumeCondition, trgOrderPriceType;
            GetCombCondOrderPriceType(orderData.OrderPriceType, out priceType, out timeCondition,
                out volumeCondition, out trgOrderPriceType);
            var field = new AppCombCondOrderData();
            field.SecurityID = orderData.SecurityID;
            field.ExchangeID = orderData.ExchangeID;
            field.Direction = orderData.Direction;
            field.VolumeTotalOriginal = orderData.Volume;
            field.LimitPrice = orderData.OrderPrice;
            field.OrderPriceType = priceType;
            field.TimeCondition = timeCondition;
            field.VolumeCondition = volumeCondition;
            field.CondLogic = orderData.CondLogic;
            field.CondParam = orderData.CondParam;
            field.PriceTick = orderData.PriceTick;
            field.ProductId = orderData.ProductId;
            field.MACDParam = orderData.MACDParam;
            field.KDJParam = orderData.KDJParam;
            if (trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = trgOrderPriceType;
                field.PriceTicks = orderData.PriceTicks;
            }
            else
            {
                field.TriggerOrderPriceType = '1';
            }

            return field;
        }
        /// <summary>
        /// Maps the display strings to char codes; an unknown string leaves all four outputs as
        /// '\0'. The two five-level strings differ only in timeCondition, and the two "转撤销"
        /// all-or-partial strings differ only in volumeCondition. The custom and trigger-price
        /// strings share one price, time and volume code and differ only in the trigger code.
        /// </summary>
        private void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition,
            out char volumeCondition, out char trgOrderPriceType)
        {
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            trgOrderPriceType = '\0';
            switch (orderType)
            {
                case "限价":
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "本方最优":
                    priceType = '6';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "对手方最优":
                    priceType = '3';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最优五档成交转撤销":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "最优五档成交转限价":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "立即成交转撤销":
                    priceType = '1';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "全额成交转撤销":
                    priceType = '1';
                    volumeCondition = '3';
                    timeCondition = '1';
                    break;
                case "自定义价格":
                    trgOrderPriceType = '1';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "卖一价":
                    trgOrderPriceType = '3';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最新价":
                    trgOrderPriceType = '2';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "买一价":
                    trgOrderPriceType = '4';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lists six fixed order types followed by the descriptions of TrgOrderPriceTypes. A string
        /// the user picks must match a case in GetCombCondOrderPriceType; otherwise that row maps
        /// to '\0' codes.
        /// </summary>
        private void InitRepositoryOrderPirceType()
        {
            this.repositoryOrderPriceType.Items.BeginUpdate();
            this.repositoryOrderPriceType.Items.Clear();
            this.repositoryOrderPriceType.Items.Add("最优五档成交转撤销");
            this.repositoryOrderPriceType.Items.Add("最优五档成交转限价");
            this.repositoryOrderPriceType.Items.Add("本方最优");
            this.repositoryOrderPriceType.Items.Add("对手方最优");
            this.repositoryOrderPriceType.Items.Add("立即成交转撤销");
            this.repositoryOrderPriceType.Items.Add("全额成交转撤销");
            this.repositoryOrderPriceType.Items.AddRange(this.TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());
            this.repositoryOrderPriceType.EndUpdate();
        }

        /// <summary>
        /// Enables the price editor only when the focused row has ExchangeID '1' or the custom
        /// price type. The check uses the focused row, not the row under the mouse, and does
        /// nothing when no order row is focused.
        /// </summary>
        private void repositoryOrderPrice_MouseMove(object sender, MouseEventArgs e)
        {
            var curFocusRowIndex = this.gridViewBasket.FocusedRowHandle;
            AppCombCondBasketOrderData curOrderData = this.gridViewBasket.GetRow(curFocusRowIndex) as AppCombCondBasketOrderData;
            if (curOrderData == null)
            {
                return;
            }
            else
            {
                if (curOrderData.ExchangeID == '1' || "自定义价格".Equals(curOrderData.OrderPriceType))
                {
                    (sender as TextEdit).Enabled = true;
                }
                else
                {
                    (sender as TextEdit).Enabled = false;
                }
            }
        }

        /// <summary>
        /// Wraps LoadBasketContent in a MethodInvoker and passes it with this form to
        /// XtraGridHelper.UpdateGuiByInvoker instead of reloading directly.
        /// </summary>
        public void UpdateGBaksetSrc()
        {
            MethodInvoker updateAction = () =>
            {
                this.LoadBasketContent();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateAction);
        }

        /// <summary>
        /// Builds the "我的负债" basket from debts whose CreditDebtType is '1'. Each debt's volume is
        /// the unpaid volume minus the unfilled repay volume, for example 1000 − 300 = 700. A
        /// result of zero or less is skipped, so the basket can end up with no items. Null, empty
        /// or no matching debts leave basketSrc unchanged; otherwise the basket replaces any entry
        /// with the same name.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data == null || data.Count <= 0)
            {
                return;
            }
            var creditDebtList = data.FindAll(x => x.CreditDebtType == '1');
            if (creditDebtList != null && creditDebtList.Count > 0)
            {
                var basketData = new GBasketData("我的负债");
                foreach (var item in creditDebtList)
                {
                    var gbData = new GBasketItemData();
                    int volume = item.UnpaidVolume - item.RepayUntradeVolume;
                    if (volume <= 0)
                    {
                        continue;
                    }
                    basketData.SetGbasketData(item.ExchangeIDStr, item.SecurityID, volume);
                }
                if (this.basketSrc.ContainsKey(basketData.BasketName))
                {
                    this.basketSrc[basketData.BasketName] = basketData;
                }
                else
                {
                    this.basketSrc.Add(basketData.BasketName, basketData);
                }
            }
        }
    }
}
