using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    /// <summary>
    /// 可转债回售(两融账户): 回售列表, 回售/回售撤销, 回售委托
    /// </summary>
    public class BondPutbackForm : XtraForm, ICreditBondPutbackView<CreditBondPutbackPresenter>
    {
        public CreditBondPutbackPresenter presenter { get; set; }

        private GridControl gridBonds;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        private List<AppCreditPositionData> positions = new List<AppCreditPositionData>();
        private readonly Dictionary<string, AppCreditOrderData> orders = new Dictionary<string, AppCreditOrderData>();

        public BondPutbackForm()
        {
            this.Text = "债券回售";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "业务",
                "VolumeTotalOriginal", "数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择回售代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 300 };
            seVolume = new SpinEdit() { Left = 320, Top = 8, Width = 120 };
            SimpleButton btnPutback = new SimpleButton() { Text = "回售", Left = 450, Top = 7, Width = 80 };
            SimpleButton btnRelieve = new SimpleButton() { Text = "回售撤销", Left = 540, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnPutback, btnRelieve });
            this.Controls.Add(pnlInput);
            gridBonds = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "债券代码", "SecurityName", "债券名称", "PutbackOrderID", "回售代码", "PutbackName", "回售名称",
                "PutbackPrice", "回售价格", "PutbackVolMin", "最小数量", "PutbackVolMax", "最大数量", "PutbackVolUnit", "数量单位",
                "BeginDate", "开始日期", "EndDate", "结束日期");
            gridBonds.Height = 240;

            gridBonds.MainView.Click += (s, e) => OnBondSelected();
            btnPutback.Click += (s, e) => SubmitOrder(ApiCreditDirectionType.BondPutback);
            btnRelieve.Click += (s, e) => SubmitOrder(ApiCreditDirectionType.BondPutbackRelieve);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += (s, e) =>
            {
                gridBonds.DataSource = presenter.GetCreditBondPutbackInfoList();
                positions = presenter.GetCreditPostions();
                foreach (AppCreditOrderData x in presenter.LoadCreditOrders().Where(x => x.Direction == (char)ApiCreditDirectionType.BondPutback
                                                                                    || x.Direction == (char)ApiCreditDirectionType.BondPutbackRelieve))
                    UpdateOrder(x);
            };
            this.FormClosed += (s, e) =>
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
                presenter.Dispose();
            };

            presenter = new CreditBondPutbackPresenter(this);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private AppCreditPositionData FindPosition(AppBondPutbackInfo bond)
        {
            return positions?.FirstOrDefault(x => x.SecurityID == bond.SecurityID && x.ExchangeID == bond.ExchangeID);
        }

        private void OnBondSelected()
        {
            AppBondPutbackInfo bond = PlainGrid.Selected<AppBondPutbackInfo>(gridBonds).FirstOrDefault();
            if (bond == null)
                return;
            AppCreditPositionData pos = FindPosition(bond);
            int available = pos == null ? 0 : pos.AvailablePosition;
            lblSecurity.Text = bond.SecurityID + " " + bond.SecurityName + "  可用:" + available;
            seVolume.Value = available;
        }

        private void SubmitOrder(ApiCreditDirectionType direction)
        {
            AppBondPutbackInfo bond = PlainGrid.Selected<AppBondPutbackInfo>(gridBonds).FirstOrDefault();
            int volume = (int)seVolume.Value;
            if (bond == null)
            {
                MessageBox.Show("未选中回售代码");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的回售数量");
                return;
            }
            string securityId = string.IsNullOrEmpty(bond.PutbackOrderID) ? bond.SecurityID : bond.PutbackOrderID;
            CreditBondOrder.Insert(securityId, bond.ExchangeID, direction, bond.PutbackPrice, volume, FindPosition(bond));
        }

        #region ICreditBondPutbackView

        public void ShowToast(string msg)
        {
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        public void UpdateOrder(AppCreditOrderData data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                orders[data.PrmKey] = data;
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            });
        }

        public void UpdatePostion()
        {
            positions = presenter.GetCreditPostions();
        }

        public void DisposeGuiDataSource()
        {
            gridBonds.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
