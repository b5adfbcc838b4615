using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.SharedControls;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 条件单页面的布局: 左侧条件录入 (服务页签 + 录入面板), 右侧条件单列表与操作按钮, 下方委托/成交/持仓.
    /// 控件的事件在 IniGui 中挂接.
    /// </summary>
    public partial class ConditionalTradeViewV2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.stockTradeDataDspCtrl = new TradeDataDisplayControl();
            this.condOrderMlgCtrl = new MultiLevelGridControl();
            this.BasketFileReader = new OpenFileDialog();
            this.condTradeToolTip = new ToolTipController(this.components);
            this.ceCheckAll = new CheckEdit();
            this.ceCheckOther = new CheckEdit();
            this.btnCancel = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.lcCondCurCount = new LabelControl();
            this.btnPriceCond = new SimpleButton();
            this.btnStopProfit = new SimpleButton();
            this.btnAutoDebt = new SimpleButton();
            this.btnWave = new SimpleButton();
            this.lblStatus = new LabelControl();
            this.btnDelete = new SimpleButton();
            this.btnRun = new SimpleButton();
            this.btnLoad = new SimpleButton();
            this.lblDown = new LabelControl();
            this.btnModify = new SimpleButton();
            this.lcOrderPriceTypeTip = new LabelControl();
            this.lcCaseHelp = new LabelControl();
            this.panelInput = new Panel();
            this.tpConditionalInput = new TabPane();
            this.tnpTora = new TabNavigationPage();
            this.tnpSK = new TabNavigationPage();
            this.tnpSKFast = new TabNavigationPage();
            this.panel1 = new Panel();
            this.lcHideInputCtrl = new LabelControl();
            this.btnCopy = new SimpleButton();
            this.btnLimitCond = new SimpleButton();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();

            this.stockTradeDataDspCtrl.Name = "stockTradeDataDspCtrl";
            this.condOrderMlgCtrl.Name = "condOrderMlgCtrl";
            this.BasketFileReader.Filter = "文本文件|*.txt;*.csv|所有文件|*.*";
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Text = "全选";
            this.ceCheckOther.Name = "ceCheckOther";
            this.ceCheckOther.Text = "反选";
            this.btnPriceCond.Name = "btnPriceCond";
            this.btnPriceCond.Text = "价格条件";
            this.btnStopProfit.Name = "btnStopProfit";
            this.btnStopProfit.Text = "止盈止损";
            this.btnWave.Name = "btnWave";
            this.btnWave.Text = "回落/反弹";
            this.btnAutoDebt.Name = "btnAutoDebt";
            this.btnAutoDebt.Text = "自动还款";
            this.btnLimitCond.Name = "btnLimitCond";
            this.btnLimitCond.Text = "涨跌停条件";
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "导入";
            this.lblDown.Name = "lblDown";
            this.lblDown.Text = "格式说明";
            this.lblDown.Cursor = Cursors.Hand;
            this.lcCaseHelp.Name = "lcCaseHelp";
            this.lcCaseHelp.Text = "使用说明";
            this.lcCaseHelp.Cursor = Cursors.Hand;
            this.lcOrderPriceTypeTip.Name = "lcOrderPriceTypeTip";
            this.lcOrderPriceTypeTip.Text = "";
            this.lcCondCurCount.Name = "lcCondCurCount";
            this.lcCondCurCount.Text = "";
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            this.btnRun.Name = "btnRun";
            this.btnRun.Text = "启动";
            this.btnModify.Name = "btnModify";
            this.btnModify.Text = "修改";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "复制";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "终止";
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.lcHideInputCtrl.Name = "lcHideInputCtrl";
            this.lcHideInputCtrl.Text = "<<";
            this.lcHideInputCtrl.Cursor = Cursors.Hand;

            // 服务页签: 本地(TORA) / 服务器(SK) / 快速(SKFast); 录入控件放在 panelInput
            this.tnpTora.Name = "tnpTora";
            this.tnpTora.Caption = "本地条件单";
            this.tnpSK.Name = "tnpSK";
            this.tnpSK.Caption = "服务器条件单";
            this.tnpSKFast.Name = "tnpSKFast";
            this.tnpSKFast.Caption = "极速条件单";
            this.tpConditionalInput.Name = "tpConditionalInput";
            this.tpConditionalInput.Pages.Add(this.tnpTora);
            this.tpConditionalInput.Pages.Add(this.tnpSK);
            this.tpConditionalInput.Pages.Add(this.tnpSKFast);
            this.tpConditionalInput.SelectedPage = this.tnpTora;
            this.panelInput.Name = "panelInput";
            this.panel1.Name = "panel1";

            // 布局 (设计坐标 1200 x 800)
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.Root;
            this.Root.Name = "Root";
            this.Root.GroupBordersVisible = false;
            this.Root.TextVisible = false;

            this.layoutControlItem1 = Item("layoutControlItem1", this.tpConditionalInput, 0, 0, 380, 30);
            this.lciInputPnl = Item("lciInputPnl", this.panelInput, 0, 30, 380, 470);
            this.splitterItem1 = new SplitterItem() { Name = "splitterItem1", Location = new Point(380, 0), Size = new Size(6, 500) };
            this.Root.Items.Add(this.splitterItem1);

            this.layoutControlItem14 = Item("layoutControlItem14", this.btnPriceCond, 386, 0, 90, 30);
            this.layoutControlItem15 = Item("layoutControlItem15", this.btnStopProfit, 476, 0, 90, 30);
            this.lciWave = Item("lciWave", this.btnWave, 566, 0, 90, 30);
            this.lciAutoDebt = Item("lciAutoDebt", this.btnAutoDebt, 656, 0, 90, 30);
            this.lciLimitCond = Item("lciLimitCond", this.btnLimitCond, 746, 0, 90, 30);
            this.layoutControlItem4 = Item("layoutControlItem4", this.btnLoad, 836, 0, 70, 30);
            this.layoutControlItem6 = Item("layoutControlItem6", this.lblDown, 906, 0, 60, 30);
            this.layoutControlItem13 = Item("layoutControlItem13", this.lcCaseHelp, 966, 0, 60, 30);
            this.layoutControlItem3 = Item("layoutControlItem3", this.lcOrderPriceTypeTip, 1026, 0, 144, 30);
            this.emptySpaceItem1 = Space("emptySpaceItem1", 1170, 0, 30, 30);

            this.layoutControlItem7 = Item("layoutControlItem7", this.condOrderMlgCtrl, 386, 30, 814, 434);

            this.layoutControlItem5 = Item("layoutControlItem5", this.ceCheckAll, 386, 466, 60, 30);
            this.layoutControlItem8 = Item("layoutControlItem8", this.ceCheckOther, 446, 466, 60, 30);
            this.layoutControlItem11 = Item("layoutControlItem11", this.lcCondCurCount, 506, 466, 140, 30);
            this.layoutControlItem19 = Item("layoutControlItem19", this.lblStatus, 646, 466, 100, 30);
            this.emptySpaceItem2 = Space("emptySpaceItem2", 746, 466, 20, 30);
            this.layoutControlItem20 = Item("layoutControlItem20", this.btnRun, 766, 466, 70, 30);
            this.layoutControlItem10 = Item("layoutControlItem10", this.btnCancel, 836, 466, 70, 30);
            this.layoutControlItem17 = Item("layoutControlItem17", this.btnModify, 906, 466, 70, 30);
            this.layoutControlItem21 = Item("layoutControlItem21", this.btnCopy, 976, 466, 70, 30);
            this.layoutControlItem9 = Item("layoutControlItem9", this.btnDelete, 1046, 466, 70, 30);
            this.layoutControlItem12 = Item("layoutControlItem12", this.btnExport, 1116, 466, 70, 30);
            this.emptySpaceItem3 = Space("emptySpaceItem3", 1186, 466, 14, 30);
            this.emptySpaceItem4 = Space("emptySpaceItem4", 386, 496, 790, 4);
            this.emptySpaceItem5 = Space("emptySpaceItem5", 1176, 496, 24, 4);
            this.emptySpaceItem6 = Space("emptySpaceItem6", 1170, 800, 30, 0);

            this.splitterItem2 = new SplitterItem() { Name = "splitterItem2", Location = new Point(0, 500), Size = new Size(1170, 6) };
            this.Root.Items.Add(this.splitterItem2);
            this.layoutControlItem2 = Item("layoutControlItem2", this.stockTradeDataDspCtrl, 0, 506, 1170, 294);
            Item("lciHideInputCtrl", this.lcHideInputCtrl, 1170, 500, 30, 300);
            this.Root.Size = new Size(1200, 800);

            this.Controls.Add(this.layoutControl1);
            this.Name = "ConditionalTradeViewV2";
            this.Size = new Size(1200, 800);
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
        }

        private LayoutControlItem Item(string name, Control control, int x, int y, int width, int height)
        {
            LayoutControlItem item = new LayoutControlItem()
            {
                Name = name,
                TextVisible = false,
                Location = new Point(x, y),
                Size = new Size(width, height),
            };
            item.Control = control;
            this.Root.Items.Add(item);
            return item;
        }

        private EmptySpaceItem Space(string name, int x, int y, int width, int height)
        {
            EmptySpaceItem item = new EmptySpaceItem() { Name = name, Location = new Point(x, y), Size = new Size(width, height) };
            this.Root.Items.Add(item);
            return item;
        }
    }
}
