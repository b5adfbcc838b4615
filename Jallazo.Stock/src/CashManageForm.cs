/*
 * Drives a Windows Forms screen for one investor account: it loads sign-up status, holdings,
 * cumulative profit, pending withdrawal, product rates and per-fund details through an
 * XJBManagePresenter, and lets the user set two amounts or query profit detail. Load picks the
 * investor, points the presenter at it, and InitXJBRight starts a chain of background tasks. Each
 * task calls a blocking presenter method on a pool thread and then hands the result to the UI
 * thread through BeginInvoke. The string fields hold the current display values; every callback
 * updates its own field and calls WriteCahsInfo to redraw both summary labels. Changing the
 * investor in the combo box reruns the same chain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.Framework;

namespace Jallazo.Stock
{
    public partial class CashManageForm : XtraForm
    {
        /// <summary>
        /// Created in Load, not in the constructor, so it is null until the form has loaded;
        /// handlers that can run earlier check for null.
        /// </summary>
        private XJBManagePresenter xjbManage;

        /// <summary>
        /// Display strings shown by WriteCahsInfo. Each async callback replaces one of them, so the
        /// labels can briefly mix fresh and default values.
        /// </summary>
        string Money = "0.00";
        string Profit = "0.00";
        string NH = "0.00%";
        string AbleCash = "0.00";
        string YuYueXianJin = "0.00";
        string YuYueQuKuan = "0.00";


        AppAssetData curAsset;

        /// <summary>
        /// Set by the status callbacks and by sign or unsign results. It enables the two set
        /// buttons and decides whether holdings, profit and withdrawal data are loaded.
        /// </summary>
        bool _IsSign;
        /// <summary>
        /// Checked by lab_Right_Click; the status methods set it to false when the status query
        /// returns nothing.
        /// </summary>
        bool _IsRight;

        /// <summary>
        /// True only when InitInvestors found more than one investor. It then makes
        /// GetCurrentInverstroId read the combo box instead of the login manager.
        /// </summary>
        bool continsMoreInverst;

        /// <summary>
        /// Fund code and short name of the first holding, set in InitHoldingCash. genFundDetailPage
        /// compares against currentCode to tag and select the matching fund page.
        /// </summary>
        private string currentCode="";
        private string currentName="";

        /// <summary>
        /// Profit detail rows are kept only when their businessNo equals this value.
        /// </summary>
        private const string BussNum="143";

        public CashManageForm()
        {
            InitializeComponent();
            InitGui();
            // Runs after InitComponent and InitGui, so this.Size already reflects the designer
            // layout.
            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // The form closes itself when the account logs out.
            AppAccountLogouedHandler.Default.OnAccountLogouted +=
                new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the app colour scheme to the chart, buttons and editors, and wires the handlers
        /// the designer does not wire.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            lab_TradeRule.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            txt_TodayAccount.BackColor = AppConstantString.AppGridBackColor;
            txt_YLCash.BackColor = AppConstantString.AppGridBackColor;
            btn_SetMoney.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_SetMoney.ForeColor = Color.White;
            btn_YYMoney.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_YYMoney.ForeColor = Color.White;
            chart1.BackColor = AppConstantString.AppBackColor;
            chart1.ChartAreas[0].BackColor = AppConstantString.AppBackColor;
            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;
            // Series[0] is the single series created by the designer; createPane later renames it
            // and binds the first income-rate list to it.
            chart1.Series[0].BackImageTransparentColor = AppConstantString.AppBackColor;
            chart1.Series[0].LabelBackColor = AppConstantString.AppBackColor;
            chart1.Series[0].LabelBorderColor = AppConstantString.AppBackColor;
            chart1.Series[0].BackImageTransparentColor = AppConstantString.AppBackColor;
            chart1.Series[0].BackSecondaryColor = AppConstantString.AppBackColor;
            chart1.Series[0].BorderColor = AppConstantString.AppBackColor;
            chart1.Series[0].LabelBackColor = AppConstantString.AppBackColor;
            chart1.Series[0].MarkerBorderColor = AppConstantString.AppBackColor;
            chart1.Series[0].MarkerColor = AppConstantString.AppBackColor;
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            
            XtraGridHelper.InitAppGridViewGUI(gridViewProfit);
            btnQryProfitDetail.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnQryProfitDetail.ForeColor = Color.White;
            btnQryProfitDetail.MouseClick+=new MouseEventHandler(BtnQryProfitDetail_MouseClick);
            // The profit query range defaults to the last 30 days. Both pickers are capped at
            // today, so future dates cannot be chosen.
            dtEndDate.Value = DateTime.Now;
            dtBeginDate.Value = DateTime.Now.AddDays(-30);
            dtBeginDate.MaxDate = DateTime.Now;
            dtEndDate.MaxDate = DateTime.Now;
            dtBeginDate.ValueChanged+=new EventHandler(DtBeginDate_ValueChanged);

            // KeyPreview lets the form see KeyUp before the focused control does, so Escape closes
            // the form from any editor.
            KeyPreview = true;
            this.KeyUp += new KeyEventHandler(XinGuShenGouForm_KeyUp);

            this.Activated += new EventHandler(CashManageForm_Activated);
        }

        /// <summary>
        /// Keeps the begin date from passing the end date by snapping it back. For example, moving
        /// the begin date three days past the end date sets it equal to the end date.
        /// </summary>
        private void DtBeginDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtBeginDate.Value > dtEndDate.Value)
            {
                dtBeginDate.Value=dtEndDate.Value;
            }
        }

        private void CashManageForm_Activated(object sender, EventArgs e)
        {
            
        }

        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Order matters. InitInvestors must run first so continsMoreInverst is set before
        /// GetCurrentInverstroId picks the id for the presenter. WriteCahsInfo then shows the
        /// defaults while InitXJBRight loads real data in the background.
        /// </summary>
        private void CashManageForm_Load(object sender, EventArgs e)
        {

            InitInvestors();

            xjbManage = new XJBManagePresenter();
            xjbManage.InitInverstroId(GetCurrentInverstroId());

            WriteCahsInfo();
            InitXJBRight();
        }

       /// <summary>
       /// With one investor this returns the login manager's current id. With several it returns
       /// the combo box text.
       /// </summary>
       public string GetCurrentInverstroId()
        {
            if (!continsMoreInverst)
            {
                return LoginAccountManager.Default.CurrentInvestorID; ;
            }
            else
            {
                return this.cmbInvestors.Text;
            }
        }

        private void InitInvestors()
        {
            // The combo box is filled only when there are two or more investors. With zero or one
            // investor, or a null list, the row holding the combo box is hidden.
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK,true);
            if (investors != null && investors.Count > 1)
            {
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(investors);
                this.cmbInvestors.Properties.EndUpdate();

                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.STOCK)
                {
                    // When the active account is not a STOCK account, the global stock investor id
                    // is preselected instead.
                    this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                
                else
                {
                    this.cmbInvestors.Text = Global.LoginedStockInvestorID;
                }


                continsMoreInverst = true;
            }
            else
            {

                continsMoreInverst = false;
                this.layoutControlItemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;    
            }
        }

        /// <summary>
        /// Rebuilds both summary labels from the string fields and copies YuYueQuKuan into the
        /// withdrawal editor. Every async update calls this, so any typed but unsaved withdrawal
        /// amount is overwritten.
        /// </summary>
        private void WriteCahsInfo()
        {
            string msg = "总金额:" + Money + "      累计收益:" + Profit + "      可用金额:" + AbleCash + "      最高7日年化收益(%):" + NH;
            lab_Info.Text = msg;
            string yuyuemsg = "预留现金:" + YuYueXianJin + "      预约取款:" + YuYueQuKuan;
            lab_YuYueInfo.Text = yuyuemsg;
            txt_TodayAccount.Text = YuYueQuKuan;
        }

        /// <summary>
        /// Queries sign-up status on a pool thread, then finishes on the UI thread. InitStatus runs
        /// before InitProduct because InitProduct's callback reads _IsSign. Only when the account
        /// is signed are the four further loads started; each runs its own task, so their results
        /// can arrive in any order.
        /// </summary>
        public void InitXJBRight()
        {
            Task task = Task.Run(new Action(() =>
            {
                xjbManage.XJB_SignStatus();

                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    InitStatus();
                    InitProduct();
                    if (_IsSign)
                    {
                        InitXJBHolding();
                        InitXJBLJProfit();
                        InitXJBYYQK();
                        UpdateAsset();
                    }
                }));
            }));
        }

        private void SetButtonStatus()
        {
            if (_IsSign)
            {
                btn_SetMoney.Enabled = true;
                btn_YYMoney.Enabled = true;
            }
            else
            {
                btn_SetMoney.Enabled = false;
                btn_YYMoney.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the status list and sets the label, _IsSign and the button state. A null result
        /// counts as failure and also clears _IsRight. The bare block at the end runs both for an
        /// empty list and for a list with no item whose hyz is "0".
        /// </summary>
        private void InitStatus()
        {
            if (xjbManage.XJBRight == null || xjbManage.XJBRight.data == null)
            {
                lab_Right.Text = "查询鑫金宝业务状态失败，请检查相关配置";
                _IsSign = false;
                SetButtonStatus();
                _IsRight = false;
                return;
            }

            if (xjbManage.XJBRight.data.Count > 0)
            {
                List<XJBRightItem> items = xjbManage.XJBRight.data.FindAll(x => x.hyz == "0");
                if (items != null && items.Count > 0)
                {
                    lab_Right.Text = "已开通鑫金宝";
                    // Sums zjkzed across all matching items. For example, "100" and "50.5" give
                    // "150.5". A zjkzed that double.Parse cannot read throws inside this UI
                    // callback.
                    YuYueXianJin = string.Format("{0}",
                        items.Sum(x => double.Parse(x.zjkzed)));
                    txt_YLCash.Text = string.Format("{0}",
                        items.Sum(x => double.Parse(x.zjkzed)));
                    _IsSign = true;
                    SetButtonStatus();
                    return;
                }
            }
            {
                this.lab_Right.Text = "尚未开通鑫金宝";
                _IsSign = false;
                SetButtonStatus();
            }
        }

        /// <summary>
        /// Same checks as InitStatus, but with different label text. A non-empty list that has no
        /// hyz "0" item leaves the label and _IsSign unchanged, because that path has no else
        /// branch.
        /// </summary>
        private void InitStatus_Sign()
        {
            if (xjbManage.XJBRight == null || xjbManage.XJBRight.data == null)
            {
                lab_Right.Text = "签约鑫金宝业务状态失败，请检查相关配置";
                _IsSign = false;
                _IsRight = false;
                SetButtonStatus();
                return;
            }

            if (xjbManage.XJBRight.data.Count > 0)
            {
                List<XJBRightItem> items = xjbManage.XJBRight.data.FindAll(x => x.hyz == "0");
                if (items != null && items.Count > 0)
                {
                    lab_Right.Text = "已开通鑫金宝。";
                    YuYueXianJin = string.Format("{0}",
                        items.Sum(x => double.Parse(x.zjkzed)));
                    txt_YLCash.Text = string.Format("{0}",
                        items.Sum(x => double.Parse(x.zjkzed)));
                    _IsSign = true;
                    SetButtonStatus();
                }
            }
            else
            {
                this.lab_Right.Text = "尚未开通鑫金宝。";
                _IsSign = false;
                SetButtonStatus();
            }
        }

        /// <summary>
        /// Fetches holdings on a pool thread and applies them in InitHoldingCash on the UI thread.
        /// </summary>
        private void InitXJBHolding()
        {
            Task task=Task.Run(new Action(() =>
            {
				xjbManage.GetXJB_Asset();

                this.BeginInvoke(new EventHandler((a, b) =>
                {
					InitHoldingCash();
                }));
			    
            }));
        }

        private void InitXJBLJProfit()
        {
            Task task = Task.Run(new Action(() =>
            {
				xjbManage.GetXJB_HoldShares();
			    
                this.BeginInvoke(new EventHandler((a, b) =>
                {
				    // GetCurrentContent() chooses between the V2 result objects and the older
				    // ones. The same switch appears in every loader below.
				    if (xjbManage.GetCurrentContent())
				    {
					    if (xjbManage.XJBHoldingShareV2 != null)
					    {
						    // Sums sumProfit over every V2 holding share and formats it to two
						    // decimals. For example, 1.234 and 2 give "3.23".
						    Profit = xjbManage.XJBHoldingShareV2.data.Sum(x => x.sumProfit).ToString("f2");
					    }
					    else
					    {
						    Profit = "0.00";
					    }
				    }
				    else
				    {
                        if (xjbManage.XJBHoldingShare != null && xjbManage.XJBHoldingShare.data != null)
					    {
						    Profit = xjbManage.XJBHoldingShare.data.sumProfit.ToString("f2");
					    }
                        else 
                        {
                            Profit = "0.00";
                        }
				    }
                    WriteCahsInfo();
                }));
            }));
        }

        private void InitXJBYYQK()
        {
            Task task = Task.Run(new Action(() =>
            {
			     xjbManage.GetXJB_YYQK();
			    
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    // Reset to "0" first, so a missing result on either branch shows zero instead
                    // of the previous investor's amount.
                    YuYueQuKuan = "0";
				    if (xjbManage.GetCurrentContent())
				    {
					    if (xjbManage.XJBYYQKSerialV2 != null && xjbManage.XJBYYQKSerialV2.data != null)
					    {
						    YuYueQuKuan = xjbManage.XJBYYQKSerialV2.data.amount.ToString();
					    }
				    }
				    else
				    {
					    if (xjbManage.XJBYYQKSerial != null && xjbManage.XJBYYQKSerial.data != null)
					    {
						    YuYueQuKuan = xjbManage.XJBYYQKSerial.data.qkze;
					    }
				    }
                    WriteCahsInfo();
                }));
            }));
        }

        /// <summary>
        /// Runs on the UI thread after GetXJB_Asset. It appends the fund short name to lab_Right,
        /// which InitStatus reset earlier in the same chain. In the V2 branch Money is the sum of
        /// every item's zxsz, while the name and code come from the first item only.
        /// </summary>
        private void InitHoldingCash()
        {
            if (xjbManage.GetCurrentContent())
            {
                if (xjbManage.XJBHoldingV2 != null && xjbManage.XJBHoldingV2.data != null && xjbManage.XJBHoldingV2.data.Any())
                {
                    Money = xjbManage.XJBHoldingV2.data.Sum(x => Double.Parse(x.zxsz)).ToString("f2");
                    lab_Right.Text += "[" + xjbManage.XJBHoldingV2.data[0].jjjc + "]";
                    currentCode = xjbManage.XJBHoldingV2.data[0].jjdm;
                    currentName = xjbManage.XJBHoldingV2.data[0].jjjc;
                }
                else
                {
                    Money = "0.00";
                }

            }
            else
            {
                // The older shape carries a single holding, so zxsz is used as given, without
                // parsing or rounding.
                if (xjbManage.XJBHolding.data != null)
                {
                    Money = xjbManage.XJBHolding.data.zxsz;
                    lab_Right.Text += "[" + xjbManage.XJBHolding.data.jjjc + "]";
                    currentCode = xjbManage.XJBHolding.data.jjdm;
                    currentName = xjbManage.XJBHolding.data.jjjc;
                }else
                {
                    Money = "0.00";
                }
            }
            WriteCahsInfo();
        }

        /// <summary>
        /// Clears the fund detail pages on the UI thread before the background fetch, so pages from
        /// a previous investor do not remain. After the product callback is queued, the same pool
        /// thread goes on to load income rates and build the detail pages.
        /// </summary>
        private void InitProduct()
        {
            tpFundDetail.Pages.Clear();
            Task task = Task.Run(new Action(() =>
            {
			     xjbManage.GetXJB_Product();
			    
                this.BeginInvoke(new EventHandler((a, b) =>
                {
				    // NH is updated only for signed accounts; otherwise it keeps its previous
				    // value and the redraw below shows that.
				    if (this._IsSign)
				    {
					    if (xjbManage.GetCurrentContent())
					    {
						    if (xjbManage.XJBProductV2 != null)
						    {
							    // Takes the highest nsyl among the V2 products and shows it as a
							    // percent. For example, "0.0231" and "0.0245" give 0.0245, which
							    // displays as "2.45".
							    double maxIncomerate = xjbManage.XJBProductV2.data.Max(x => double.Parse(x.nsyl));
							    NH = (maxIncomerate * 100).ToString("f2");
						    }
						    else
						    {
							    NH = "0.00";
						    }
					    }
					    else
					    {
                            if (xjbManage.XJBProduct != null)
                            {
                                lab_Right.Text += "[" + xjbManage.XJBProduct.data.jjqc + "]";
                                NH = (double.Parse(xjbManage.XJBProduct.data.nsyl) * 100).ToString("f2");
                            }
                            else
                            {
                                NH = "0.00";
                            }
					    }
				    }
                    WriteCahsInfo();
                }));
				
				
                InitXJBIncomeRate();
                InitXJBProductDetailInfo();
            }));
        }

        /// <summary>
        /// Copies the older holding's zxsz into AbleCash, or "0.00" when there is no holding data.
        /// </summary>
        private void InitCashAble()
        {
            string kyje = "0.00";
            if (xjbManage.XJBHolding != null && xjbManage.XJBHolding.data != null)
            {
                kyje = xjbManage.XJBHolding.data.zxsz;
            }

            AbleCash = kyje;
            WriteCahsInfo();
        }
        /// <summary>
        /// Receives the password from the sign dialog and runs the sign request off the UI thread.
        /// </summary>
        public void XJBSignCallBack(string pwd)
        {
            Task task = Task.Run(() =>
            {
                Xjbsign(pwd);
            });
        }

        /// <summary>
        /// Blocks on the sign request on a pool thread and then queues the result message on the UI
        /// thread. It then starts InitXJBRight straight away without waiting for that message, so
        /// the status refresh also covers a failed sign.
        /// </summary>
        private void Xjbsign(string pwd)
        {
            xjbManage.XJB_Sign(pwd);
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (xjbManage.XJBSign != null && xjbManage.XJBSign.data != null)
                {
                // A non-200 code shows the outer message joined to the inner data message with a
                // colon.
                if (xjbManage.XJBSign.code == 200)
                {
                    MessageBox.Show("签约成功", "鑫金宝");
                    _IsSign = true;
                }
                else
                {
                    MessageBox.Show(xjbManage.XJBSign.message + ":" + xjbManage.XJBSign.data.message, "鑫金宝");
                    _IsSign = false;
                }
                }
                else
                {
                    MessageBox.Show("签约失败", "鑫金宝");
                    _IsSign = false;
                }
            }));

            InitXJBRight();
        }

        /// <summary>
        /// On a 200 result the presenter is cleared and the status chain reruns. Otherwise the
        /// presenter's note text is shown only when XJBUsignItem is present.
        /// </summary>
        private void XjbUsign()
        {
            Task task = Task.Run(new Action(() =>
            {
                xjbManage.XJB_USign();

                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    if (xjbManage.XJBUSign != null)
                    {
                        if (xjbManage.XJBUSign.code == 200)
                        {
                            MessageBox.Show("解约成功", "鑫金宝");
                            _IsSign = false;
                            xjbManage.Clear();
                            InitXJBRight();
                        }
                        else
                        {
                            if (xjbManage.XJBUsignItem != null)
                            {
                                MessageBox.Show(xjbManage.XJBUsignItem.note, "鑫金宝");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("鑫金宝业务解约失败，请检查相关配置", "鑫金宝解约");
                    }
                }));
            }));
        }

        /// <summary>
        /// Called on a pool thread from btn_SetMoney_Click. The request blocks and only the message
        /// and field updates go to the UI thread. When XJBAmout is null, nothing is shown.
        /// </summary>
        private void XJBSetAmount(string amont)
        {
            xjbManage.SetXJB_Amount(amont);
            if (xjbManage.XJBAmout != null)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    if (xjbManage.XJBAmout.code == 200)
                    {
                        MessageBox.Show("设置成功", "鑫金宝");
                        // On success, the typed text itself becomes the displayed reserved amount,
                        // without a refetch.
                        YuYueXianJin = amont;
                        WriteCahsInfo();
                    }
                    else
                    {
                        MessageBox.Show(xjbManage.XJBAmout.message, "鑫金宝");
                    }
                }));
            }
        }

        /// <summary>
        /// Same pattern as XJBSetAmount, for the withdrawal amount. On success YuYueQuKuan takes
        /// the submitted text, which WriteCahsInfo also writes back into the editor.
        /// </summary>
        private void XJBSetTodayAmount(string amont)
        {

            xjbManage.SetXJB_TodayAmount(amont);
            if (xjbManage.XJBTodayAccount != null)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    if (xjbManage.XJBTodayAccount.code == 200)
                    {
                        MessageBox.Show("预约取款成功", "鑫金宝");
                        YuYueQuKuan = amont;
                        WriteCahsInfo();
                    }
                    else
                    {
                        MessageBox.Show(xjbManage.XJBTodayAccount.message, "鑫金宝");
                    }
                }));
            }


        }
        /// <summary>
        /// Available cash comes from PresenterHelper asset data, formatted to two decimals. When no
        /// data is returned, "--" is shown.
        /// </summary>
        public void UpdateAsset()
        {

            AppAssetData data = PresenterHelper.GetAssetData(false);
            if (data != null)
            {
                AbleCash = data.AssetAvailable.ToString("f2");
            }
            else
            {
                AbleCash = "--";
            }
            WriteCahsInfo();
        }

        /// <summary>
        /// Kept so repeated clicks reuse one rules window. A new one is made only after the
        /// previous one is disposed.
        /// </summary>
        XJBTradeRuleFrm xjbRuleFrm;
        private void lab_TradeRule_Click(object sender, EventArgs e)
        {
            if (xjbRuleFrm == null || xjbRuleFrm.IsDisposed)
            {
                // The rule text is chosen when the window is created, so a window that is still
                // open keeps the text picked at that time.
                xjbRuleFrm = new XJBTradeRuleFrm(xjbManage.GetCurrentContent() ? AppConfig.Instance.XJB_RuleV2 : AppConfig.Instance.XJB_Rule);
            }

            xjbRuleFrm.Show();

            
        }

        private void lab_NH_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When signed, the user confirms and the account is unsigned. When not signed, a modal
        /// password dialog is shown, and its callback leads to XJBSignCallBack.
        /// </summary>
        private void btn_OpenXJBRight_Click(object sender, EventArgs e)
        {
            if (_IsSign)
            {

                if (MessageBox.Show("确定要放弃收益，解约鑫金宝么?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                XjbUsign();
                return;
            }

            XJBPWDFrm frm = new XJBPWDFrm();
            frm._xjbManage = this.xjbManage;
            frm.xjbEventCallBack += new XJBConfimHandler(XJBSignCallBack);
            frm.ShowDialog();
        }

        private void lab_Right_Click(object sender, EventArgs e)
        {
            if (!_IsRight)
            {
                MessageBox.Show("根据合规要求，开通薪金宝相关业务请去示例APP进行操作。");
                return;
            }
        }

        /// <summary>
        /// Rejects an empty entry. The RegEx mask on the editor already limits input to digits with
        /// up to two decimals.
        /// </summary>
        private void btn_SetMoney_Click(object sender, EventArgs e)
        {
            string account = txt_YLCash.Text;
            if (string.IsNullOrEmpty(account))
            {
                MessageBox.Show("请输入预留现金值");
                return;
            }
            Task task = Task.Run(new Action(() =>
            {
                XJBSetAmount(account);
            }));
        }

        private void btn_YYMoney_Click(object sender, EventArgs e)
        {
            string account = txt_TodayAccount.Text;
            if (string.IsNullOrEmpty(account))
            {
                MessageBox.Show("请输入预约取款额度");
                return;
            }
            // The mask accepts a trailing decimal point with no digits after it, so one zero is
            // appended. For example, "100." is sent as "100.0".
            if (account.Substring(account.Length-1,1)==".")
            {
                account += "0";
            }
            Task task = Task.Run(new Action(() =>
            {
                XJBSetTodayAmount(account);
            }));
        }

        /// <summary>
        /// The picker values are read here on the UI thread and passed into the task as yyyyMMdd
        /// strings.
        /// </summary>
        private void BtnQryProfitDetail_MouseClick(object sender, MouseEventArgs e)
        {
            string beginDate = dtBeginDate.Value.ToString("yyyyMMdd");
            string endDate = dtEndDate.Value.ToString("yyyyMMdd");
            Task task = Task.Run(new Action(() =>
            {
				QryXJBProfitDetail(beginDate, endDate);
            }));
        }

        /// <summary>
        /// Runs on a pool thread. Each outcome is pushed to the UI through
        /// XtraGridHelper.UpdateGuiByInvoker: new grid rows on code 200, the server message for
        /// other codes, and a generic retry message when there is no result at all.
        /// </summary>
        private void QryXJBProfitDetail(string beginDate, string endDate)
        {
            if(xjbManage!=null)
            {
                xjbManage.GetXJBProfitDetail(beginDate, endDate);

                if (xjbManage.XJBprofitDatV2 != null)
			    {
                    if (xjbManage.XJBprofitDatV2.code == 200)
                    {
                        // Keeps only rows matching BussNum and the logged-in stock user id. Null
                        // data becomes an empty list, which clears the grid.
                        List<XJBProfitItemData> profitItemDataList = xjbManage.XJBprofitDatV2.data!=null?xjbManage.XJBprofitDatV2.data.FindAll(x=>x.businessNo==BussNum && x.investorId==Global.LoginedStockUserIdAll):new List<XJBProfitItemData>();
                        MethodInvoker invoker = new MethodInvoker(()=>
                        {
                            AppProfitDetailbindingSource.DataSource = profitItemDataList;
                            // ResetBindings(false) tells the grid that the items changed but the
                            // columns did not, so the grid redraws with the new list.
                            AppProfitDetailbindingSource.ResetBindings(false);
                        });

                        XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                    }
                    else
                    {
                        MethodInvoker invoker = new MethodInvoker(()=>
                        {
                            ShowMsg(xjbManage.XJBprofitDatV2.message);
                        });

                        XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                    }
			    }
			    else
                {
                    MethodInvoker invoker = new MethodInvoker(()=>
                    {
                        ShowMsg("查询失败，请稍后重试");
                    });

                    XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                }
            }
        }

        private void ShowMsg(string eroMsg)
        {
            MessageBox.Show(eroMsg);
        }

        /// <summary>
        /// Runs on the pool thread started by InitProduct. It builds one page per V2 product, or a
        /// single page from the older product when there is no V2 data.
        /// </summary>
        private void InitXJBProductDetailInfo()
        {
            if (this.xjbManage != null)
            {
                if (xjbManage.XJBProductV2 != null && xjbManage.XJBProductV2.data != null)
                {
                    foreach(XJB_ProductItem item in xjbManage.XJBProductV2.data)
                    {
                        genFundDetailPage(item.jjdm);
                    }
                }else if (xjbManage.XJBProduct != null && xjbManage.XJBProduct.data != null)
                {
                    genFundDetailPage(xjbManage.XJBProduct.data.jjdm);
                }
            }
        }

        /// <summary>
        /// Fetches the product detail synchronously on the calling thread and builds the page on
        /// the UI thread. A null detail, a non-200 code or missing data adds no page. The page is
        /// tagged and selected when its fund code equals whatever currentCode holds when the
        /// callback runs.
        /// </summary>
        void genFundDetailPage(string jjdm)
        {
            XJBProductDetail product = xjbManage.GetXJBProductDetail(jjdm);
            if (product != null&&product.code==200 && product.data != null)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    double maxIncomerate = xjbManage.XJB_GetMaxIncomeRate(product.data.fundCode);
                    XJBProductForm productForm = new XJBProductForm(product,maxIncomerate);
                    TabNavigationPage page = new TabNavigationPage();
                    string showAppend = product.data.fundCode.Equals(currentCode) ? "(当前签约)" : "";
                    page.Caption = product.data.name+showAppend;
                    page.Controls.Add(productForm);
                    productForm.Dock = DockStyle.Fill;
                    tpFundDetail.Pages.Add(page);
                    if (!string.IsNullOrEmpty(showAppend))
                    {
                        tpFundDetail.SelectedPage = page;
                    }
                }));
            }

        }

        /// <summary>
        /// Both branches request income rates from the first day of the month two months back up to
        /// today, both as yyyyMMdd. For example, any day in month 5 starts the range on the 1st of
        /// month 3. createPane is then queued on the UI thread.
        /// </summary>
        void InitXJBIncomeRate()
        {
            if (this.xjbManage != null)
            {
                if (xjbManage.GetCurrentContent())
                {
                    if(xjbManage.XJBProductV2!=null)
                    {
                        foreach(XJB_ProductItem item in xjbManage.XJBProductV2.data)
                        {
                            xjbManage.XJB_GetIncomeRateListV2(item.jjdm, item.jjjc, DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-2).ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"));

                        }
                    }
                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        createPane();
                    }));
                }
                else
                {
                    xjbManage.XJB_GetIncomeRateList(DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).AddMonths(-2).ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd"));
                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        createPane();
                    }));
                }



            }
        }

        /// <summary>
        /// Adds a line series to the first chart area and returns its index, which equals
        /// Series.Count - 1 right after the add.
        /// </summary>
        int CreateSeries(string caption)
        {
            var series = new System.Windows.Forms.DataVisualization.Charting.Series();

            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            series.ChartArea = this.chart1.ChartAreas[0].Name;

            series.Name = caption ?? "";
            series.SmartLabelStyle.CalloutBackColor = Color.Black;
            this.chart1.Series.Add(series);
            return this.chart1.Series.Count - 1;
        }

        /// <summary>
        /// Draws one line per key of XJBIncomrateList. All series except the first are removed, the
        /// first key reuses Series[0], and each later key gets a new series. The index i therefore
        /// matches: keys A, B, C bind to series 0, 1 and 2. With a null or empty list the chart is
        /// left unchanged.
        /// </summary>
        public void createPane()
        {
            if (xjbManage.XJBIncomrateList != null && xjbManage.XJBIncomrateList.Count > 0)
            {
                double max = 0;
                double min = 100;
                int i = 0;
                while (chart1.Series.Count > 1)
                {
                    chart1.Series.RemoveAt(1);
                }
                foreach (String key in xjbManage.XJBIncomrateList.Keys)
                {
                    if (i >= 1)
                    {
                        i = CreateSeries(key);
                    }
                    else
                    {
                        chart1.Series[0].Name = key;
                    }
                    List<XJBIncomeRateItem> items = xjbManage.XJBIncomrateList[key];
                    string[] xJBIncomeRateDateList = new string[items.Count];
                    double[] incomeRateList = new double[items.Count];
                    for (int j = 0; j < items.Count; j++)
                    {
                        // Keeps characters 4 to 7 of endDate as the x label. A yyyyMMdd value
                        // gives MMdd. An endDate shorter than 8 characters throws.
                        xJBIncomeRateDateList[j] = items[j].endDate.Substring(4, 4);
                        incomeRateList[j] = items[j].yearlyROE;
                        if (items[j].yearlyROE > max)
                        {
                            max = items[j].yearlyROE;
                        }
                        if (items[j].yearlyROE < min)
                        {
                            min = items[j].yearlyROE;
                        }
                    }
                    chart1.Series[i].Points.DataBindXY(xJBIncomeRateDateList, incomeRateList);
                    i++;
                }
                chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Transparent;

                chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Transparent;

                // Axes[1] is the Y axis. The range is padded above by 0.5 and drawn from half the
                // smallest value. For example, rates from 2.1 to 2.6 give a Y range of 1.05 to
                // 3.1. Because min starts at 100 and max at 0, values outside 0 to 100 leave those
                // starting values in place.
                chart1.ChartAreas[0].Axes[1].Maximum = max + 0.5;
                chart1.ChartAreas[0].Axes[1].Minimum = min / 2;
                if (chart1.Legends.Count > 0)
                {
                    chart1.Legends[0].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
                    chart1.Legends[0].Alignment = StringAlignment.Center;
                }
            }
        }

        #region 多账户师 改变客户号相关

        /// <summary>
        /// This can fire while InitInvestors sets the combo text during Load, before the presenter
        /// exists, hence the null check. Afterwards it points the presenter at the new investor and
        /// reruns the full status chain.
        /// </summary>
        private void cmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(xjbManage == null)
            {
                return;
            }

            xjbManage.InitInverstroId(GetCurrentInverstroId());
            WriteCahsInfo();
            InitXJBRight();
        }

        #endregion
    }
}
