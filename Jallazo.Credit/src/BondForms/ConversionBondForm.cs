using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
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
    /// 债券转股(两融账户): 转股代码列表, 转股委托
    /// </summary>
    public class ConversionBondForm : XtraForm, ICreditConversionBondView<CreditConverBondPresetrer>
    {
        public CreditConverBondPresetrer presenter { get; set; }

        private GridControl gridBonds;
        private GridControl gridOrders;
        private LabelControl lblSecurity;
        private SpinEdit seVolume;
        private List<AppCreditPositionData> positions = new List<AppCreditPositionData>();
        private readonly Dictionary<string, AppCreditOrderData> orders = new Dictionary<string, AppCreditOrderData>();

        public ConversionBondForm()
        {
            this.Text = "债券转股";
            this.Size = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "业务",
                "VolumeTotalOriginal", "数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择转股代码", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 300 };
            seVolume = new SpinEdit() { Left = 320, Top = 8, Width = 120 };
            SimpleButton btnConvert = new SimpleButton() { Text = "转股", Left = 450, Top = 7, Width = 80 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, seVolume, btnConvert });
            this.Controls.Add(pnlInput);
            gridBonds = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "债券代码", "SecurityName", "债券名称", "ConvertOrderID", "转股代码", "ConvertName", "转股名称",
                "ConvertPrice", "转股价格", "ConvertVolMin", "最小数量", "ConvertVolMax", "最大数量", "ConvertVolUnit", "数量单位",
                "BeginDate", "开始日期", "EndDate", "结束日期");
            gridBonds.Height = 240;

            gridBonds.MainView.Click += (s, e) => OnBondSelected();
            btnConvert.Click += BtnConvert_Click;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += (s, e) =>
            {
                gridBonds.DataSource = presenter.GetAllConversionBonds();
                positions = presenter.GetCreditPostions();
                UpdateRatOrders(presenter.LoadCreditOrders().Where(x => x.Direction == (char)ApiCreditDirectionType.BondConvertStock).ToArray());
            };
            this.FormClosed += (s, e) =>
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
                presenter.Dispose();
            };

            presenter = new CreditConverBondPresetrer(this);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private AppCreditPositionData FindPosition(AppConversionBondInfoField bond)
        {
            return positions?.FirstOrDefault(x => x.SecurityID == bond.SecurityID && x.ExchangeID == bond.ExchangeID);
        }

        private void OnBondSelected()
        {
            AppConversionBondInfoField bond = PlainGrid.Selected<AppConversionBondInfoField>(gridBonds).FirstOrDefault();
            if (bond == null)
                return;
            AppCreditPositionData pos = FindPosition(bond);
            int available = pos == null ? 0 : pos.AvailablePosition;
            lblSecurity.Text = bond.SecurityID + " " + bond.SecurityName + "  可用:" + available;
            seVolume.Value = available;
        }

        private void BtnConvert_Click(object sender, EventArgs e)
        {
            AppConversionBondInfoField bond = PlainGrid.Selected<AppConversionBondInfoField>(gridBonds).FirstOrDefault();
            int volume = (int)seVolume.Value;
            if (bond == null)
            {
                MessageBox.Show("未选中转股代码");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的转股数量");
                return;
            }
            string securityId = string.IsNullOrEmpty(bond.ConvertOrderID) ? bond.SecurityID : bond.ConvertOrderID;
            CreditBondOrder.Insert(securityId, bond.ExchangeID, ApiCreditDirectionType.BondConvertStock, bond.ConvertPrice, volume, FindPosition(bond));
        }

        #region ICreditConversionBondView

        public void ShowToast(string msg)
        {
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        public void UpdateConversionBond(bool isSuccess, string ErrMSG, AppConversionBondInfoField filed)
        {
            if (!isSuccess && !string.IsNullOrEmpty(ErrMSG))
                ShowToast(ErrMSG);
        }

        public void UpdetePostion()
        {
            positions = presenter.GetCreditPostions();
        }

        public void UpdateRatOrders(AppCreditOrderData[] data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                foreach (AppCreditOrderData x in data)
                    orders[x.PrmKey] = x;
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            });
        }

        public void DisposeGuiDataSource()
        {
            gridBonds.DataSource = null;
            gridOrders.DataSource = null;
        }

        #endregion
    }
}
