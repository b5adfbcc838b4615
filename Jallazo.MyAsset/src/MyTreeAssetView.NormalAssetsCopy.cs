/*
 * Rebuilds the TreeAsset tree from a list of per-server AppAssetData records, then restores the
 * user's expanded rows, scroll position and focus. UpdateAssetNormal posts all its work to the UI
 * thread. It refills the shared assetDataList with TreeAssetNode rows, and each row's third
 * constructor argument names the id of an earlier row, so the flat list forms a parent-child tree:
 * group totals first, then per-server children, then finer breakdowns keyed by the per-server ids.
 * The isClassify field decides where the group rows hang, and the InitTreeLevel and
 * InitClassifyTreeLevel flags make the first refresh in each mode collapse the tree. FindRootNode
 * climbs from any node to its top-level ancestor.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Replaces every row of the tree for the normal asset type. Inside the delegate,
        /// jdAvailbel is overwritten with a value found in data, so the caller's jdAvailbel never
        /// reaches the tree.
        /// </summary>
        public void UpdateAssetNormal(List<AppAssetData> data, double jdAvailbel, double gtSz, double other)
        {
            // Set on the calling thread at once, before the queued delegate runs, and even when
            // data later turns out to be null.
            this.assetType = AppAssetType.Normal;
            // BeginInvoke queues the rebuild on the control's UI thread and returns immediately,
            // so callers cannot assume the tree is updated when this method returns. The list is
            // read only when the delegate runs, so any changes made to it in between are what the
            // tree shows. BeginInvoke needs the control's window handle to exist.
            BeginInvoke(new EventHandler((c, e) =>
            {
                // A null list leaves assetDataList and the tree exactly as they were. An empty
                // list still rebuilds every group row with 0.00 amounts, but adds no per-server
                // rows.
                if (data == null)
                {
                    return;
                }
                // assetDataList is handed to TreeAsset as its DataSource further down, so it is
                // cleared and refilled in full on every update rather than patched row by row.
                assetDataList.Clear();

                // Parent id for most group rows. In classified mode they nest under the
                // fast-counter total "500"; otherwise they use "0", the fast-counter header. Rows
                // "504" and "505" always use "0" whatever the mode.
                var secondTrn = isClassify ? "500" : "0";

                // The amount comes from the first record whose AssetJDAvailable is positive. For
                // records holding 0, 2500 and 3000 it is 2500; if none is positive it stays 0. It
                // feeds both the grand total and the normal-counter row "62".
                jdAvailbel = 0;
                var data2 = data.Find(z => z.AssetJDAvailable > 0);
                if (data2 != null)
                {

                    jdAvailbel = data2.AssetJDAvailable;
                }

                // The grand total adds the amount found above to the sum of AssetTotal. For
                // AssetTotal values of 100,000 and 50,000 plus 2,500, row "1" shows 152,500.00,
                // while row "500" below shows only 150,000.00.
                double stockTotal = data.Sum(x => x.AssetTotal) + jdAvailbel;
                // Every label in this method goes through PadRightWhileDouble with width 20 and
                // '\0' before its amount is appended. Each amount uses the format "#,##0.00":
                // under comma grouping, 1234567.891 becomes "1,234,567.89" and -1234.5 becomes
                // "-1,234.50".
                string p01 = PadRightWhileDouble("总资产:", 20, '\0');
                string t01 = p01 + stockTotal.ToString("#,##0.00");

                // Row "1" has an empty parent id, so it is a top-level row. It receives the
                // literal 刷新 as its fourth argument, where the other rows get an empty string or
                // one of the control's fields.
                TreeAssetNode node = new TreeAssetNode(t01, "1", "","刷新");
                assetDataList.Add(node);


                // Row "0" is the top-level header of the fast-counter section. Rows "500" and
                // "504", and every row that uses secondTrn in non-classified mode, hang under it.
                TreeAssetNode totalStk = new TreeAssetNode("快速柜台", "0", "","");
                assetDataList.Add(totalStk);

                double allTotal = data.Sum(x => x.AssetTotal);
                string p1 = PadRightWhileDouble("总资产:", 20, '\0');
                string t1 = p1 + allTotal.ToString("#,##0.00");

                // Row "500" always sits under "0". In non-classified mode it gets per-server
                // children "500{i}". In classified mode those children are not built, and the
                // group rows attach to it through secondTrn instead.
                TreeAssetNode stkTotal = new TreeAssetNode(t1, "500", "0", "");
                assetDataList.Add(stkTotal);

                double stockSz = data.Sum(x => x.AssetMargin);
                string p2 = PadRightWhileDouble("总市值:", 20, '\0');
                string t2 = p2 + stockSz.ToString("#,##0.00");

                // Market value is the sum of AssetMargin across all records. The matching
                // per-server rows "501{i}" use the same field, so the children add up to this row.
                TreeAssetNode stkSz = new TreeAssetNode(t2, "501", secondTrn, "");
                assetDataList.Add(stkSz);



                double stockAvailable = data.Sum(x => x.AssetAvailable);
                string p3 = PadRightWhileDouble("可用资金:", 20, '\0');
                string t3 = p3 + stockAvailable.ToString("#,##0.00");

                TreeAssetNode stkAvailable = new TreeAssetNode(t3, "502", secondTrn, "");
                assetDataList.Add(stkAvailable);
                double stockWithdraw = data.Sum(x => x.AssetWithdrawable);
                string p4 = PadRightWhileDouble("可取资金:", 20, '\0');
                string t4 = p4 + stockWithdraw.ToString("#,##0.00");
                // Unlike the neighbouring group rows, the withdrawable row always hangs under "0",
                // even in classified mode.
                TreeAssetNode stkWithdraw = new TreeAssetNode(t4, "504", "0", "");
                assetDataList.Add(stkWithdraw);

                // The day-profit formula is chosen from the first record only. When data[0] has a
                // ServerId, every record enters the formula; otherwise PositionProfit is summed
                // for all of them. The per-server rows below decide record by record instead. An
                // empty list takes the else branch and shows 0.00.
                if (data.Count > 0 && !string.IsNullOrEmpty(data[0].ServerId))
                {
                    // Example: AssetTotal 105,000, PreDeposit 40,000, LastMarketValue 60,000,
                    // PreUnDeliveredMoney 0, Deposit 3,000 and Withdraw 1,000 give 105,000 −
                    // 40,000 − 60,000 − 0 − 3,000 + 1,000 = 3,000.00.
                    double stockProfit = data.Sum(x => x.AssetTotal) - data.Sum(x => x.PreDeposit) - data.Sum(x => x.LastMarketValue)
                        - data.Sum(x => x.PreUnDeliveredMoney) - data.Sum(x => x.Deposit) + data.Sum(x => x.Withdraw);
                    string p5 = PadRightWhileDouble("当日盈亏:", 20, '\0');
                    string t5 = p5 + stockProfit.ToString("#,##0.00");

                    TreeAssetNode stkProfit = new TreeAssetNode(t5, "505", "0", "");
                    assetDataList.Add(stkProfit);
                }
                else
                {
                    double stockProfitOld = data.Sum(x => x.PositionProfit);
                    string p5old = PadRightWhileDouble("当日盈亏:", 20, '\0');
                    string t5old = p5old + stockProfitOld.ToString("#,##0.00");

                    TreeAssetNode stkProfitOld = new TreeAssetNode(t5old, "505", "0", "");
                    assetDataList.Add(stkProfitOld);
                }


                double stockPL = data.Sum(x => x.AssetProfit);
                string p6 = PadRightWhileDouble("浮动盈亏:", 20, '\0');
                string t6 = p6 + stockPL.ToString("#,##0.00");

                TreeAssetNode stkPL = new TreeAssetNode(t6, "506", secondTrn, "");
                assetDataList.Add(stkPL);

                // Frozen cash includes undelivered frozen cash, and the commission row below
                // likewise adds undelivered frozen commission. The second loop later splits both
                // totals into their two parts.
                double stockFrozenMoney = data.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash);
                string p7 = PadRightWhileDouble("冻结资金:", 20, '\0');
                string t7 = p7 + stockFrozenMoney.ToString("#,##0.00");

                TreeAssetNode stkFrozenMoney = new TreeAssetNode(t7, "507", secondTrn, "");
                assetDataList.Add(stkFrozenMoney);

                double stockFrozenCommission = data.Sum(x => x.FrozenCommion + x.UnDeliveredFrozenCommission);
                string p8 = PadRightWhileDouble("冻结手续费:", 20, '\0');
                string t8 = p8 + stockFrozenCommission.ToString("#,##0.00");

                TreeAssetNode stkFrozenCommission = new TreeAssetNode(t8, "508", secondTrn, "");
                assetDataList.Add(stkFrozenCommission);

                // The same setting also gates the per-server "511{i}" rows, so the retainage group
                // and its children appear together or not at all.
                if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
                {
                    double sumRetainage = data.Sum(x => x.Retainage);
                    string p9 = PadRightWhileDouble("暂扣款:", 20, '\0');
                    string t9 = p9 + sumRetainage.ToString("#,##0.00");

                    TreeAssetNode stkRetainage = new TreeAssetNode(t9, "511", secondTrn, "");
                    assetDataList.Add(stkRetainage);
                }

                // Withdrawals and deposits are summed across records. Each amount is also reused
                // per server and in the day-profit detail rows.
                double withdraw = data.Sum(x => x.Withdraw);
                string p10 = PadRightWhileDouble("出金:", 20, '\0');
                string t10 = p10 + withdraw.ToString("#,##0.00");

                TreeAssetNode stkWithdraw1 = new TreeAssetNode(t10, "509", secondTrn, "");
                assetDataList.Add(stkWithdraw1);

                double deposit = data.Sum(x => x.Deposit);
                string p11 = PadRightWhileDouble("入金:", 20, '\0');
                string t11 = p11 + deposit.ToString("#,##0.00");
                TreeAssetNode stkDeposit = new TreeAssetNode(t11, "510", secondTrn, "");
                assetDataList.Add(stkDeposit);

                // i is the record's 1-based position, appended to each group prefix. The first
                // record therefore gets ids such as "5001", "5011" and "5021". The second loop
                // numbers records the same way so that it finds these rows again.
                int i = 0;
                foreach (var j in data)
                {
                    i++;
                    // In classified mode no per-server total rows are built, so "500" holds only
                    // the group rows attached through secondTrn.
                    if (!isClassify)
                    {
                        string id = $"500{i}";
                        double allTotalStk = j.AssetTotal;
                        string p12 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                        string t12 = p12 + allTotalStk.ToString("#,##0.00");
                        TreeAssetNode stkTotalStk = new TreeAssetNode(t12, id, "500", "");
                        assetDataList.Add(stkTotalStk);
                    }
                    string id2 = $"501{i}";

                    double stockSzStk = j.AssetMargin;
                    string p13 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t13 = p13 + stockSzStk.ToString("#,##0.00");
                    string transferPostion = "";
                    // Only the record for the current stock node gets this.transferPosition, and
                    // only when more than one stock node is in use. Every other server's row gets
                    // an empty string.
                    if (j.ServerId == MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                    {
                        transferPostion = this.transferPosition;
                    }
                    TreeAssetNode stkSzNode = new TreeAssetNode(t13, id2, "501", transferPostion);
                    assetDataList.Add(stkSzNode);

                    // The exchange breakdown exists only when ToramarketValue is present. Each of
                    // the Shanghai and Shenzhen rows equals market value plus the reverse-repo
                    // value, and has two children holding those parts. The Beijing row has no
                    // children. The SH, SZ and BJ suffixes keep these ids apart from the deposit
                    // row "510{i}".
                    if (j.ToramarketValue != null)
                    {
                        string secondId = $"510{i}SH";
                        double mkValueSh = j.ToramarketValue.SHMarketValue + j.PermationValueSH;
                        string p14 = PadRightWhileDouble("沪市:", 20, '\0');
                        string t14 = p14 + mkValueSh.ToString("#,##0.00");
                        TreeAssetNode secondNode = new TreeAssetNode(t14, secondId, id2, "");
                        assetDataList.Add(secondNode);

                        string secondId1 = $"510{i}SH1";
                        double mkValueSh1 = j.ToramarketValue.SHMarketValue;
                        string p15 = PadRightWhileDouble("持仓:", 20, '\0');
                        string t15 = p15 + mkValueSh1.ToString("#,##0.00");
                        string trasnfer = "";
                        if (j.ServerId == MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                        {
                            trasnfer = this.transferPosition;
                        }
                        TreeAssetNode secondNode1 = new TreeAssetNode(t15, secondId1, secondId, "");
                        assetDataList.Add(secondNode1);

                        string secondId2 = $"510{i}SH2";
                        double mkValueSh2 = j.PermationValueSH;
                        string p16 = PadRightWhileDouble("逆回购:", 20, '\0');
                        string t16 = p16 + mkValueSh2.ToString("#,##0.00");
                        TreeAssetNode secondNode2 = new TreeAssetNode(t16, secondId2, secondId, "");
                        assetDataList.Add(secondNode2);


                        string secondIdSz = $"510{i}SZ";
                        double mkValueSz = j.ToramarketValue.SZMarketValue + j.PermationValueSZ;
                        string p17 = PadRightWhileDouble("深市:", 20, '\0');
                        string t17 = p17 + mkValueSz.ToString("#,##0.00");
                        TreeAssetNode secondNodeSz = new TreeAssetNode(t17, secondIdSz, id2, "");
                        assetDataList.Add(secondNodeSz);

                        string secondId1Sz = $"510{i}SZ1";
                        double mkValueSh1Sz = j.ToramarketValue.SZMarketValue;
                        string p18 = PadRightWhileDouble("持仓:", 20, '\0');
                        string t18 = p18 + mkValueSh1Sz.ToString("#,##0.00");
                        TreeAssetNode secondNode1Sz = new TreeAssetNode(t18, secondId1Sz, secondIdSz, "");
                        assetDataList.Add(secondNode1Sz);


                        string secondId2Sz = $"510{i}SZ2";
                        double mkValueSh2Sz = j.PermationValueSZ;
                        string p19 = PadRightWhileDouble("逆回购:", 20, '\0');
                        string t19 = p19 + mkValueSh2Sz.ToString("#,##0.00");
                        TreeAssetNode secondNode2Sz = new TreeAssetNode(t19, secondId2Sz, secondIdSz, "");
                        assetDataList.Add(secondNode2Sz);

                        string secondIdBj = $"510{i}BJ";
                        double mkValueBj = j.ToramarketValue.BJMarketValue;
                        string p20 = PadRightWhileDouble("京市:", 20, '\0');
                        string t20 = p20 + mkValueBj.ToString("#,##0.00");
                        TreeAssetNode secondNodeBj = new TreeAssetNode(t20, secondIdBj, id2, "");
                        assetDataList.Add(secondNodeBj);
                    }

                    // Available funds per server hang under "502". Each one gets two children: an
                    // A-share amount and a Hong Kong amount.
                    string secondId3 = $"502{i}";
                    double mkValueSh3 = j.AssetAvailable;
                    string p21 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t21 = p21 + mkValueSh3.ToString("#,##0.00");
                    string transferPostion2 = "";
                    if (j.ServerId == MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                    {
                        transferPostion2 = this.withDesptie;
                    }
                    TreeAssetNode secondNode3 = new TreeAssetNode(t21, secondId3, "502", transferPostion2);
                    assetDataList.Add(secondNode3);

                    string secondId3a = $"502{i}A";
                    double mkValueSh3a = j.AssetAvailable;
                    string p22 = PadRightWhileDouble("A股可用", 20, '\0');
                    string t22 = p22 + mkValueSh3a.ToString("#,##0.00");
                    TreeAssetNode secondNode3a = new TreeAssetNode(t22, secondId3a, secondId3, "");
                    assetDataList.Add(secondNode3a);

                    string secondIdg = $"502{i}G";
                    // The Hong Kong figure adds UnDeliveredMoney to the available funds. For
                    // example, 10,000 available and 2,000 undelivered gives 12,000.00, while the
                    // A-share child shows 10,000.00.
                    double mkValueGt = j.AssetAvailable + j.UnDeliveredMoney;
                    string p23 = PadRightWhileDouble("港股可用", 20, '\0');
                    string t23 = p23 + mkValueGt.ToString("#,##0.00");
                    TreeAssetNode secondNodeg = new TreeAssetNode(t23, secondIdg, secondId3, "");
                    assetDataList.Add(secondNodeg);

                    string secondId4 = $"504{i}";
                    double mkValueSh4 = j.AssetWithdrawable;
                    string p24 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t24 = p24 + mkValueSh4.ToString("#,##0.00");
                    string transferPostion4 = "";
                    // This check looks only at the current stock node and not at the single-node
                    // flag, unlike the market-value and available rows above. The withdrawable row
                    // therefore gets withDrowDesptie even in single-node mode.
                    if (j.ServerId == MtpNodeManger.Dft.CurSTKNodeId)
                    {
                        transferPostion4 = this.withDrowDesptie;
                    }
                    TreeAssetNode secondNode4 = new TreeAssetNode(t24, secondId4, "504", transferPostion4);
                    assetDataList.Add(secondNode4);

                    string secondId5 = $"505{i}";

                    // Each record picks its own formula by its own ServerId, so mixed lists can
                    // use a different branch from the group total above. The difference from the
                    // group formula is only the order of the terms.
                    if (!string.IsNullOrEmpty(j.ServerId))
                    {
                        // Per server, PreUnDeliveredMoney is subtracted, as in the group total,
                        // so the child rows add up to their parent.
                        double mkValueSh5 = j.AssetTotal - j.PreDeposit - j.LastMarketValue - j.Deposit + j.Withdraw - j.PreUnDeliveredMoney;
                        string p25 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                        string t25 = p25 + mkValueSh5.ToString("#,##0.00");
                        TreeAssetNode secondNode5 = new TreeAssetNode(t25, secondId5, "505", "");
                        assetDataList.Add(secondNode5);
                    }
                    else
                    {
                        // Records without a ServerId fall back to their reported PositionProfit.
                        double mkValueSh5old = j.PositionProfit;
                        string p26 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                        string t26 = p26 + mkValueSh5old.ToString("#,##0.00");
                        TreeAssetNode secondNode5old = new TreeAssetNode(t26, secondId5, "505", "");
                        assetDataList.Add(secondNode5old);
                    }

                    string secondId6 = $"506{i}";
                    double mkValueSh6 = j.AssetProfit;
                    string p27 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t27 = p27 + mkValueSh6.ToString("#,##0.00");
                    string transferPostion6 = "";
                    // Floating-profit rows always receive an empty fourth argument, for every
                    // server.
                    TreeAssetNode secondNode6 = new TreeAssetNode(t27, secondId6, "506", transferPostion6);
                    assetDataList.Add(secondNode6);

                    string secondId7 = $"507{i}";
                    double mkValueSh7 = j.FrozenCash + j.UnDeliveredFrozenCash;
                    string p28 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t28 = p28 + mkValueSh7.ToString("#,##0.00");
                    TreeAssetNode secondNode7 = new TreeAssetNode(t28, secondId7, "507", "");
                    assetDataList.Add(secondNode7);

                    string secondId8 = $"508{i}";
                    double mkValueSh8 = j.FrozenCommion + j.UnDeliveredFrozenCommission;
                    string p29 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t29 = p29 + mkValueSh8.ToString("#,##0.00");
                    TreeAssetNode secondNode8 = new TreeAssetNode(t29, secondId8, "508", "");
                    assetDataList.Add(secondNode8);
                    if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
                    {
                        // Built only under the same retainage setting as the group row "511", so
                        // it never lacks a parent.
                        string secondId9 = $"511{i}";
                        double mkValueSh9 = j.Retainage;
                        string p30 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                        string t30 = p30 + mkValueSh9.ToString("#,##0.00");
                        TreeAssetNode secondNode9 = new TreeAssetNode(t30, secondId9, "511", "");
                        assetDataList.Add(secondNode9);
                    }

                    string secondId10 = $"509{i}";
                    double mkValueSh10 = j.Withdraw;
                    string p31 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t31 = p31 + mkValueSh10.ToString("#,##0.00");
                    TreeAssetNode secondNode10 = new TreeAssetNode(t31, secondId10, "509", "");
                    assetDataList.Add(secondNode10);

                    string secondId11 = $"510{i}";
                    double mkValueSh11 = j.Deposit;
                    string p32 = PadRightWhileDouble(GetNodeDescription(j.ServerId, ApiLoginType.Stk) + ":", 20, '\0');
                    string t32 = p32 + mkValueSh11.ToString("#,##0.00");
                    TreeAssetNode secondNode11 = new TreeAssetNode(t32, secondId11, "510", "");
                    assetDataList.Add(secondNode11);

                    // These detail rows hang under secondId5, so they appear under the day-profit
                    // row whichever branch built it. Opening assets equal PreDeposit plus
                    // LastMarketValue, and the two children added below show those parts. For
                    // example, 40,000 + 60,000 gives 100,000.00.
                    string secondId12 = $"90510{i}";
                    double mkValueSh12 = j.PreDeposit + j.LastMarketValue;
                    string p33 = PadRightWhileDouble("期初资产", 20, '\0');
                    string t33 = p33 + mkValueSh12.ToString("#,##0.00");
                    TreeAssetNode secondNode12 = new TreeAssetNode(t33, secondId12, secondId5, "");
                    assetDataList.Add(secondNode12);

                    // Closing assets show AssetTotal. The five children below list market value,
                    // available funds, frozen cash, frozen commission and the Hong Kong
                    // undelivered amounts.
                    string secondId13 = $"90520{i}";
                    double mkValueSh13 = j.AssetTotal;
                    string p34 = PadRightWhileDouble("期末资产", 20, '\0');
                    string t34 = p34 + mkValueSh13.ToString("#,##0.00");
                    TreeAssetNode secondNode13 = new TreeAssetNode(t34, secondId13, secondId5, "");
                    assetDataList.Add(secondNode13);

                    string secondId14 = $"90530{i}";
                    double mkValueSh14 = j.Deposit;
                    string p35 = PadRightWhileDouble("入金", 20, '\0');
                    string t35 = p35 + mkValueSh14.ToString("#,##0.00");
                    TreeAssetNode secondNode14 = new TreeAssetNode(t35, secondId14, secondId5, "");
                    assetDataList.Add(secondNode14);

                    string secondId15 = $"90540{i}";
                    double mkValueSh15 = j.Withdraw;
                    string p36 = PadRightWhileDouble("出金", 20, '\0');
                    string t36 = p36 + mkValueSh15.ToString("#,##0.00");
                    TreeAssetNode secondNode15 = new TreeAssetNode(t36, secondId15, secondId5, "");
                    assetDataList.Add(secondNode15);

                    string secondId12_1 = $"905201{i}";
                    double mkValueSh12_1 = j.LastMarketValue;
                    string p37 = PadRightWhileDouble("市值", 20, '\0');
                    string t37 = p37 + mkValueSh12_1.ToString("#,##0.00");
                    TreeAssetNode secondNode12_1 = new TreeAssetNode(t37, secondId12_1, secondId12, "");
                    assetDataList.Add(secondNode12_1);

                    string secondId12_2 = $"905202{i}";
                    double mkValueSh12_2 = j.PreDeposit;
                    string p38 = PadRightWhileDouble("可用", 20, '\0');
                    string t38 = p38 + mkValueSh12_2.ToString("#,##0.00");
                    TreeAssetNode secondNode12_2 = new TreeAssetNode(t38, secondId12_2, secondId12, "");
                    assetDataList.Add(secondNode12_2);

                    string secondId13_1 = $"905203{i}";
                    double mkValueSh13_1 = j.AssetMargin;
                    string p39 = PadRightWhileDouble("市值", 20, '\0');
                    string t39 = p39 + mkValueSh13_1.ToString("#,##0.00");
                    TreeAssetNode secondNode13_1 = new TreeAssetNode(t39, secondId13_1, secondId13, "");
                    assetDataList.Add(secondNode13_1);

                    string secondId13_2 = $"905204{i}";
                    double mkValueSh13_2 = j.AssetAvailable;
                    string p40 = PadRightWhileDouble("可用", 20, '\0');
                    string t40 = p40 + mkValueSh13_2.ToString("#,##0.00");
                    TreeAssetNode secondNode13_2 = new TreeAssetNode(t40, secondId13_2, secondId13, "");
                    assetDataList.Add(secondNode13_2);

                    string secondId13_3 = $"905205{i}";
                    double mkValueSh13_3 = j.FrozenCash;
                    string p41 = PadRightWhileDouble("冻结资金", 20, '\0');
                    string t41 = p41 + mkValueSh13_3.ToString("#,##0.00");
                    TreeAssetNode secondNode13_3 = new TreeAssetNode(t41, secondId13_3, secondId13, "");
                    assetDataList.Add(secondNode13_3);

                    string secondId13_4 = $"905206{i}";
                    double mkValueSh13_4 = j.FrozenCommion;
                    string p42 = PadRightWhileDouble("冻结手续费", 20, '\0');
                    string t42 = p42 + mkValueSh13_4.ToString("#,##0.00");
                    TreeAssetNode secondNode13_4 = new TreeAssetNode(t42, secondId13_4, secondId13, "");
                    assetDataList.Add(secondNode13_4);

                    string secondId13_5 = $"905207{i}";
                    // Combines undelivered frozen cash, undelivered frozen commission and
                    // undelivered money into one figure.
                    double mkValueSh13_5 = j.UnDeliveredFrozenCash + j.UnDeliveredFrozenCommission + j.UnDeliveredMoney;
                    string p43 = PadRightWhileDouble("港股未交割", 20, '\0');
                    string t43 = p43 + mkValueSh13_5.ToString("#,##0.00");
                    TreeAssetNode secondNode13_5 = new TreeAssetNode(t43, secondId13_5, secondId13, "");
                    assetDataList.Add(secondNode13_5);

                }

                // currId counts records exactly as i did in the first loop. This lets
                // "507{currId}" and "508{currId}" name the same record's frozen-cash and
                // frozen-commission rows. For example, FrozenCash 800 with UnDeliveredFrozenCash
                // 200 puts children 800.00 and 200.00 under row "5071", which shows 1,000.00.
                int currId = 0;
                foreach (var j in data)
                {
                    currId += 1;
                    string secondId1 = $"5007{currId}";
                    double mkValueSh = j.FrozenCash;
                    string p = PadRightWhileDouble("A股冻结资金:", 20, '\0');
                    string t = p + mkValueSh.ToString("#,##0.00");
                    TreeAssetNode secondNode = new TreeAssetNode(t, secondId1, $"507{currId}", "");
                    assetDataList.Add(secondNode);

                    string secondId2 = $"5008{currId}";
                    double mkValueSh2 = j.UnDeliveredFrozenCash;
                    string pf2 = PadRightWhileDouble("港股冻结资金", 20, '\0');
                    string tf2 = pf2 + mkValueSh2.ToString("#,##0.00");
                    TreeAssetNode secondNode2 = new TreeAssetNode(tf2, secondId2, $"507{currId}", "");
                    assetDataList.Add(secondNode2);

                    string secondId3 = $"5009{currId}";
                    double mkValueSh3 = j.FrozenCommion;
                    string pf3 = PadRightWhileDouble("A股冻结手续费", 20, '\0');
                    string tf3 = pf3 + mkValueSh3.ToString("#,##0.00");
                    TreeAssetNode secondNode3 = new TreeAssetNode(tf3, secondId3, $"508{currId}", "");
                    assetDataList.Add(secondNode3);

                    string secondId4 = $"5100{currId}";
                    double mkValueSh4 = j.UnDeliveredFrozenCommission;
                    string pf4 = PadRightWhileDouble("港股冻结手续费", 20, '\0');
                    string tf4 = pf4 + mkValueSh4.ToString("#,##0.00");
                    TreeAssetNode secondNode4 = new TreeAssetNode(tf4, secondId4, $"508{currId}", "");
                    assetDataList.Add(secondNode4);
                }
                // Row "6" is a second top-level header for the normal counter. Its only child,
                // "62", shows the amount found in data.
                TreeAssetNode totalNorStk = new TreeAssetNode("普通柜台", "6", "","");
                assetDataList.Add(totalNorStk);

                double jdAvailbel1 = jdAvailbel;
                string p5_1 = PadRightWhileDouble("可用资金:", 20, '\0');
                string t5_1 = p5_1 + jdAvailbel1.ToString("#,##0.00");
                string counterTrans = "";
                // The child row gets counterDesptie when a stock, credit or option trading session
                // is logged in. Otherwise it gets an empty string.
                if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                {
                    counterTrans = counterDesptie;
                }
                TreeAssetNode secondNode5_1 = new TreeAssetNode(t5_1, "62", "6", counterTrans);
                assetDataList.Add(secondNode5_1);


                // Expanded ids are captured only when TreeAsset.Tag is set. Otherwise nothing is
                // re-expanded after the rebind, apart from the initial-level steps at the end.
                List<object> ids = new List<object>();
                if (TreeAsset.Tag != null)
                {
                    TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n => { ids.Add(n.GetValue("Id")); });
                }
                // The scroll position and focused row are saved before the rebind. Nodes are then
                // found again by their Id value afterwards.
                int topIndex = TreeAsset.TopVisibleNodeIndex;
                object focuid = null;
                if (TreeAsset.FocusedNode != null)
                {
                    focuid = TreeAsset.FocusedNode.GetValue("Id");
                }
                TreeAsset.DataSource = assetDataList;
                TreeAsset.RefreshDataSource();
                // An id that no longer exists makes FindNodeByKeyID return null, and the ?.
                // operator skips it.
                ids.ForEach(id => { TreeAsset.FindNodeByKeyID(id)?.Expand(); });
                TreeAsset.TopVisibleNodeIndex = topIndex;
                if (focuid != null)
                {
                    // If the previously focused row has vanished, FindNodeByKeyID returns null,
                    // and that null is what gets assigned here.
                    TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focuid);
                }
                // This runs after the restore, so it overrides the restored expansion. Clearing
                // the flag limits the collapse to the first non-classified refresh; later
                // refreshes keep the user's expansion.
                if (this.InitTreeLevel && !isClassify)
                {
                    TreeAsset.CollapseAll();
                    TreeAsset.ExpandToLevel(0);
                    InitTreeLevel = false;
                }

                // The classified variant also opens "500", so the group rows nested under it are
                // visible after the first classified refresh.
                if (InitClassifyTreeLevel && isClassify)
                {
                    TreeAsset.CollapseAll();
                    TreeAsset.ExpandToLevel(0);
                    TreeAsset.FindNodeByKeyID("500")?.Expand();
                    InitClassifyTreeLevel = false;
                }
            }));

        }

        /// <summary>
        /// Follows ParentNode upward until a node has no parent, and returns that node. A top-level
        /// node returns itself. A null argument throws NullReferenceException at the first
        /// ParentNode access.
        /// </summary>
        public TreeListNode FindRootNode(TreeListNode treeNode)
        {
            while (true)
            {
                if (treeNode.ParentNode == null) break;
                treeNode = treeNode.ParentNode;
            }
            return treeNode;
        }
    }
}
