// 智能调仓(信用) 窗体的 InitializeComponent: 按证券版 SmartMovePositionFrm 的布局写成，
// 去掉证券版独有的买卖/市场筛选框，客户下拉换成节点下拉 (cbeNode)。字段在 SmartMovePositionFrm.cs。
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.SharedControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.SmartMovePosition
{
  public partial class SmartMovePositionFrm
  {
    private void InitializeComponent()
    {
      this.components = new Container();
      this.bsBasePosition = new BindingSource(this.components);
      this.bsTargetPosition = new BindingSource(this.components);
      this.bsRunPositionBasket = new BindingSource(this.components);
      this.bsRunPositionChild = new BindingSource(this.components);
      this.layoutControl1 = new LayoutControl();
      this.cbeNode = new ComboBoxEdit();
      this.lcStatistics = new LabelControl();
      this.labelControl3 = new LabelControl();
      this.btnModifyPer = new SimpleButton();
      this.lcContainSellMoneyTips = new LabelControl();
      this.lcAvailableAsset = new LabelControl();
      this.ceContainSellMoney = new CheckEdit();
      this.ceMoveByMoney = new CheckEdit();
      this.ceMoveByVolume = new CheckEdit();
      this.seMoney = new SpinEdit();
      this.panel2 = new Panel();
      this.groupTargetPosition = new GroupControl();
      this.layoutControl3 = new LayoutControl();
      this.btnClearBasket = new SimpleButton();
      this.lueSecuritys = new SecurityLookupEditor();
      this.seMultiple = new SpinEdit();
      this.btnDelete = new SimpleButton();
      this.ceTargetCheckOther = new CheckEdit();
      this.ceTargetCheckAll = new CheckEdit();
      this.gridTargetPosition = new GridControl();
      this.gridViewTargetPosition = new GridView();
      this.gridView2 = new GridView();
      this.lblDown = new LabelControl();
      this.cbeBasket = new ComboBoxEdit();
      this.btnImport = new SimpleButton();
      this.btnManageBasket = new SimpleButton();
      this.labelControl1 = new LabelControl();
      this.layoutControlGroup2 = new LayoutControlGroup();
      this.layoutControlItem20 = new LayoutControlItem();
      this.layoutControlItem24 = new LayoutControlItem();
      this.layoutControlItem9 = new LayoutControlItem();
      this.layoutControlItem10 = new LayoutControlItem();
      this.layoutControlItem11 = new LayoutControlItem();
      this.layoutControlItem13 = new LayoutControlItem();
      this.layoutControlItem12 = new LayoutControlItem();
      this.lciMultiple = new LayoutControlItem();
      this.layoutControlItem33 = new LayoutControlItem();
      this.layoutControlItem28 = new LayoutControlItem();
      this.layoutControlItem8 = new LayoutControlItem();
      this.layoutControlItem93 = new LayoutControlItem();
      this.emptySpaceItem9 = new EmptySpaceItem();
      this.panel3 = new Panel();
      this.groupRunPosition = new GroupControl();
      this.layoutControl4 = new LayoutControl();
      this.btnExport = new SimpleButton();
      this.btnCreateNormalBasket = new SimpleButton();
      this.lcHelp = new LabelControl();
      this.rgSmallOrderHndType_Buy = new RadioGroup();
      this.rgSmallOrderHndType_Sell = new RadioGroup();
      this.gridRunBasket = new GridControl();
      this.gridViewRunBasket = new GridView();
      this.ceClearPosition = new CheckEdit();
      this.ceSubPosition = new CheckEdit();
      this.ceAddPosition = new CheckEdit();
      this.ceNewPosition = new CheckEdit();
      this.gridRunChild = new GridControl();
      this.gridViewRunChilds = new GridView();
      this.layoutControlGroup3 = new LayoutControlGroup();
      this.layoutControlItem15 = new LayoutControlItem();
      this.layoutControlItem17 = new LayoutControlItem();
      this.layoutControlItem18 = new LayoutControlItem();
      this.layoutControlItem19 = new LayoutControlItem();
      this.layoutControlItem21 = new LayoutControlItem();
      this.emptySpaceItem1 = new EmptySpaceItem();
      this.layoutControlItem23 = new LayoutControlItem();
      this.layoutControlItem35 = new LayoutControlItem();
      this.layoutControlItem25 = new LayoutControlItem();
      this.layoutControlItem27 = new LayoutControlItem();
      this.layoutControlItem22 = new LayoutControlItem();
      this.layoutControlItem42 = new LayoutControlItem();
      this.emptySpaceItem2 = new EmptySpaceItem();
      this.panel1 = new Panel();
      this.groupBasePosition = new GroupControl();
      this.layoutControl2 = new LayoutControl();
      this.rgBase = new RadioGroup();
      this.ceClearNoTarget = new CheckEdit();
      this.seBasePercent = new SpinEdit();
      this.ceCheckOther = new CheckEdit();
      this.ceCheckAll = new CheckEdit();
      this.gridBasePosition = new GridControl();
      this.gridViewBasePosition = new GridView();
      this.layoutControlGroup1 = new LayoutControlGroup();
      this.layoutControlItem4 = new LayoutControlItem();
      this.layoutControlItem6 = new LayoutControlItem();
      this.layoutControlItem7 = new LayoutControlItem();
      this.layoutControlItem16 = new LayoutControlItem();
      this.layoutControlItem14 = new LayoutControlItem();
      this.layoutControlItem34 = new LayoutControlItem();
      this.emptySpaceItem5 = new EmptySpaceItem();
      this.emptySpaceItem3 = new EmptySpaceItem();
      this.Root = new LayoutControlGroup();
      this.layoutControlItem1 = new LayoutControlItem();
      this.layoutControlItem3 = new LayoutControlItem();
      this.layoutControlItem2 = new LayoutControlItem();
      this.layoutControlItem26 = new LayoutControlItem();
      this.layoutControlItem31 = new LayoutControlItem();
      this.layoutControlItem32 = new LayoutControlItem();
      this.emptySpaceItem4 = new EmptySpaceItem();
      this.emptySpaceItem6 = new EmptySpaceItem();
      this.lciMoney = new LayoutControlItem();
      this.lciContainSellMoney = new LayoutControlItem();
      this.lciContainSellMoneyTips = new LayoutControlItem();
      this.emptySpaceItem8 = new EmptySpaceItem();
      this.lciModifyPer = new LayoutControlItem();
      this.lciModifyPerTip = new LayoutControlItem();
      this.layoutControlItem5 = new LayoutControlItem();
      this.lciNode = new LayoutControlItem();
      this.openFileDialog1 = new OpenFileDialog();
      this.gridView1 = new GridView();
      this.layoutControl1.BeginInit();
      this.layoutControl1.SuspendLayout();
      this.cbeNode.Properties.BeginInit();
      this.ceContainSellMoney.Properties.BeginInit();
      this.ceMoveByMoney.Properties.BeginInit();
      this.ceMoveByVolume.Properties.BeginInit();
      this.seMoney.Properties.BeginInit();
      this.panel2.SuspendLayout();
      this.groupTargetPosition.BeginInit();
      this.groupTargetPosition.SuspendLayout();
      this.layoutControl3.BeginInit();
      this.layoutControl3.SuspendLayout();
      this.seMultiple.Properties.BeginInit();
      this.ceTargetCheckOther.Properties.BeginInit();
      this.ceTargetCheckAll.Properties.BeginInit();
      this.gridTargetPosition.BeginInit();
      this.gridViewTargetPosition.BeginInit();
      this.gridView2.BeginInit();
      this.cbeBasket.Properties.BeginInit();
      this.layoutControlGroup2.BeginInit();
      this.layoutControlItem20.BeginInit();
      this.layoutControlItem24.BeginInit();
      this.layoutControlItem9.BeginInit();
      this.layoutControlItem10.BeginInit();
      this.layoutControlItem11.BeginInit();
      this.layoutControlItem13.BeginInit();
      this.layoutControlItem12.BeginInit();
      this.lciMultiple.BeginInit();
      this.layoutControlItem33.BeginInit();
      this.layoutControlItem28.BeginInit();
      this.layoutControlItem8.BeginInit();
      this.layoutControlItem93.BeginInit();
      this.emptySpaceItem9.BeginInit();
      this.panel3.SuspendLayout();
      this.groupRunPosition.BeginInit();
      this.groupRunPosition.SuspendLayout();
      this.layoutControl4.BeginInit();
      this.layoutControl4.SuspendLayout();
      this.rgSmallOrderHndType_Buy.Properties.BeginInit();
      this.rgSmallOrderHndType_Sell.Properties.BeginInit();
      this.gridRunBasket.BeginInit();
      this.gridViewRunBasket.BeginInit();
      this.ceClearPosition.Properties.BeginInit();
      this.ceSubPosition.Properties.BeginInit();
      this.ceAddPosition.Properties.BeginInit();
      this.ceNewPosition.Properties.BeginInit();
      this.gridRunChild.BeginInit();
      this.gridViewRunChilds.BeginInit();
      this.layoutControlGroup3.BeginInit();
      this.layoutControlItem15.BeginInit();
      this.layoutControlItem17.BeginInit();
      this.layoutControlItem18.BeginInit();
      this.layoutControlItem19.BeginInit();
      this.layoutControlItem21.BeginInit();
      this.emptySpaceItem1.BeginInit();
      this.layoutControlItem23.BeginInit();
      this.layoutControlItem35.BeginInit();
      this.layoutControlItem25.BeginInit();
      this.layoutControlItem27.BeginInit();
      this.layoutControlItem22.BeginInit();
      this.layoutControlItem42.BeginInit();
      this.emptySpaceItem2.BeginInit();
      this.panel1.SuspendLayout();
      this.groupBasePosition.BeginInit();
      this.groupBasePosition.SuspendLayout();
      this.layoutControl2.BeginInit();
      this.layoutControl2.SuspendLayout();
      this.rgBase.Properties.BeginInit();
      this.ceClearNoTarget.Properties.BeginInit();
      this.seBasePercent.Properties.BeginInit();
      this.ceCheckOther.Properties.BeginInit();
      this.ceCheckAll.Properties.BeginInit();
      this.gridBasePosition.BeginInit();
      this.gridViewBasePosition.BeginInit();
      this.layoutControlGroup1.BeginInit();
      this.layoutControlItem4.BeginInit();
      this.layoutControlItem6.BeginInit();
      this.layoutControlItem7.BeginInit();
      this.layoutControlItem16.BeginInit();
      this.layoutControlItem14.BeginInit();
      this.layoutControlItem34.BeginInit();
      this.emptySpaceItem5.BeginInit();
      this.emptySpaceItem3.BeginInit();
      this.Root.BeginInit();
      this.layoutControlItem1.BeginInit();
      this.layoutControlItem3.BeginInit();
      this.layoutControlItem2.BeginInit();
      this.layoutControlItem26.BeginInit();
      this.layoutControlItem31.BeginInit();
      this.layoutControlItem32.BeginInit();
      this.emptySpaceItem4.BeginInit();
      this.emptySpaceItem6.BeginInit();
      this.lciMoney.BeginInit();
      this.lciContainSellMoney.BeginInit();
      this.lciContainSellMoneyTips.BeginInit();
      this.emptySpaceItem8.BeginInit();
      this.lciModifyPer.BeginInit();
      this.lciModifyPerTip.BeginInit();
      this.layoutControlItem5.BeginInit();
      this.lciNode.BeginInit();
      this.gridView1.BeginInit();
      this.SuspendLayout();
      this.layoutControl1.Controls.Add((Control) this.cbeNode);
      this.layoutControl1.Controls.Add((Control) this.lcStatistics);
      this.layoutControl1.Controls.Add((Control) this.labelControl3);
      this.layoutControl1.Controls.Add((Control) this.btnModifyPer);
      this.layoutControl1.Controls.Add((Control) this.lcContainSellMoneyTips);
      this.layoutControl1.Controls.Add((Control) this.lcAvailableAsset);
      this.layoutControl1.Controls.Add((Control) this.ceContainSellMoney);
      this.layoutControl1.Controls.Add((Control) this.ceMoveByMoney);
      this.layoutControl1.Controls.Add((Control) this.ceMoveByVolume);
      this.layoutControl1.Controls.Add((Control) this.seMoney);
      this.layoutControl1.Controls.Add((Control) this.panel2);
      this.layoutControl1.Controls.Add((Control) this.panel3);
      this.layoutControl1.Controls.Add((Control) this.panel1);
      this.layoutControl1.Dock = DockStyle.Fill;
      this.layoutControl1.Location = new Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1243, 401, 650, 400));
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new Size(1250, 648);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      this.cbeNode.Location = new Point(42, 3);
      this.cbeNode.Name = "cbeNode";
      this.cbeNode.Properties.Appearance.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte) 134);
      this.cbeNode.Properties.Appearance.Options.UseFont = true;
      this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
      this.cbeNode.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.cbeNode.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.cbeNode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      this.cbeNode.Size = new Size(154, 20);
      this.cbeNode.StyleController = (IStyleController) this.layoutControl1;
      this.cbeNode.TabIndex = 37;
      this.lcStatistics.AllowHtmlString = true;
      this.lcStatistics.Location = new Point(3, 281);
      this.lcStatistics.Name = "lcStatistics";
      this.lcStatistics.Size = new Size(96, 14);
      this.lcStatistics.StyleController = (IStyleController) this.layoutControl1;
      this.lcStatistics.TabIndex = 36;
      this.labelControl3.Location = new Point(1172, 275);
      this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new Size(16, 16);
      this.labelControl3.StyleController = (IStyleController) this.layoutControl1;
      this.labelControl3.TabIndex = 35;
      this.labelControl3.ToolTip = "买入折算：将金额以指定价格折算为数量\r\n卖出折算：将持仓以指定价格折算为可用资金";
      this.btnModifyPer.Location = new Point(1079, 272);
      this.btnModifyPer.MaximumSize = new Size(89, 23);
      this.btnModifyPer.MinimumSize = new Size(89, 23);
      this.btnModifyPer.Name = "btnModifyPer";
      this.btnModifyPer.ShowFocusRectangle = DefaultBoolean.False;
      this.btnModifyPer.Size = new Size(89, 23);
      this.btnModifyPer.StyleController = (IStyleController) this.layoutControl1;
      this.btnModifyPer.TabIndex = 34;
      this.btnModifyPer.Text = "设置折算价格";
      this.lcContainSellMoneyTips.Appearance.Options.UseTextOptions = true;
      this.lcContainSellMoneyTips.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.lcContainSellMoneyTips.AutoSizeMode = LabelAutoSizeMode.None;
      this.lcContainSellMoneyTips.Location = new Point(1172, 6);
      this.lcContainSellMoneyTips.Margin = new System.Windows.Forms.Padding(1);
      this.lcContainSellMoneyTips.MaximumSize = new Size(16, 16);
      this.lcContainSellMoneyTips.MinimumSize = new Size(16, 16);
      this.lcContainSellMoneyTips.Name = "lcContainSellMoneyTips";
      this.lcContainSellMoneyTips.Size = new Size(16, 16);
      this.lcContainSellMoneyTips.StyleController = (IStyleController) this.layoutControl1;
      this.lcContainSellMoneyTips.TabIndex = 33;
      this.lcContainSellMoneyTips.ToolTip = "资金池包括调仓卖出金额";
      this.lcAvailableAsset.Location = new Point(837, 7);
      this.lcAvailableAsset.Name = "lcAvailableAsset";
      this.lcAvailableAsset.Size = new Size(52, 14);
      this.lcAvailableAsset.StyleController = (IStyleController) this.layoutControl1;
      this.lcAvailableAsset.TabIndex = 9;
      this.lcAvailableAsset.Text = "可用资金:";
      this.ceContainSellMoney.Location = new Point(1073, 4);
      this.ceContainSellMoney.MaximumSize = new Size(95, 0);
      this.ceContainSellMoney.MinimumSize = new Size(95, 0);
      this.ceContainSellMoney.Name = "ceContainSellMoney";
      this.ceContainSellMoney.Properties.AllowFocused = false;
      this.ceContainSellMoney.Properties.Caption = "包括卖出资金";
      this.ceContainSellMoney.Size = new Size(95, 19);
      this.ceContainSellMoney.StyleController = (IStyleController) this.layoutControl1;
      this.ceContainSellMoney.TabIndex = 32;
      this.ceMoveByMoney.Location = new Point(304, 3);
      this.ceMoveByMoney.MaximumSize = new Size(100, 0);
      this.ceMoveByMoney.MinimumSize = new Size(100, 0);
      this.ceMoveByMoney.Name = "ceMoveByMoney";
      this.ceMoveByMoney.Properties.AllowFocused = false;
      this.ceMoveByMoney.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
      this.ceMoveByMoney.Properties.Appearance.Options.UseFont = true;
      this.ceMoveByMoney.Properties.Caption = "按金额调仓";
      this.ceMoveByMoney.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
      this.ceMoveByMoney.Properties.RadioGroupIndex = 1;
      this.ceMoveByMoney.Size = new Size(100, 22);
      this.ceMoveByMoney.StyleController = (IStyleController) this.layoutControl1;
      this.ceMoveByMoney.TabIndex = 8;
      this.ceMoveByMoney.TabStop = false;
      this.ceMoveByVolume.Location = new Point(200, 3);
      this.ceMoveByVolume.MaximumSize = new Size(100, 0);
      this.ceMoveByVolume.MinimumSize = new Size(100, 0);
      this.ceMoveByVolume.Name = "ceMoveByVolume";
      this.ceMoveByVolume.Properties.AllowFocused = false;
      this.ceMoveByVolume.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
      this.ceMoveByVolume.Properties.Appearance.Options.UseFont = true;
      this.ceMoveByVolume.Properties.Caption = "按数量调仓";
      this.ceMoveByVolume.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
      this.ceMoveByVolume.Properties.RadioGroupIndex = 1;
      this.ceMoveByVolume.Size = new Size(100, 22);
      this.ceMoveByVolume.StyleController = (IStyleController) this.layoutControl1;
      this.ceMoveByVolume.TabIndex = 7;
      this.ceMoveByVolume.TabStop = false;
      this.seMoney.EditValue = (object) new Decimal(new int[4]);
      this.seMoney.Location = new Point(932, 3);
      this.seMoney.Name = "seMoney";
      this.seMoney.Properties.Appearance.Font = new Font("宋体", 12f);
      this.seMoney.Properties.Appearance.Options.UseFont = true;
      this.seMoney.Properties.Appearance.Options.UseTextOptions = true;
      this.seMoney.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.seMoney.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.seMoney.Properties.Increment = new Decimal(new int[]
      {
        10000,
        0,
        0,
        0
      });
      this.seMoney.Properties.MaxValue = new Decimal(new int[]
      {
        1410065408,
        2,
        0,
        0
      });
      this.seMoney.Size = new Size(137, 22);
      this.seMoney.StyleController = (IStyleController) this.layoutControl1;
      this.seMoney.TabIndex = 31;
      this.panel2.Controls.Add((Control) this.groupTargetPosition);
      this.panel2.Location = new Point(3, 29);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(591, 239);
      this.panel2.TabIndex = 6;
      this.groupTargetPosition.AppearanceCaption.Font = new Font("宋体", 12f, FontStyle.Bold);
      this.groupTargetPosition.AppearanceCaption.ForeColor = Color.Gold;
      this.groupTargetPosition.AppearanceCaption.Options.UseFont = true;
      this.groupTargetPosition.AppearanceCaption.Options.UseForeColor = true;
      this.groupTargetPosition.AppearanceCaption.Options.UseTextOptions = true;
      this.groupTargetPosition.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.groupTargetPosition.Controls.Add((Control) this.layoutControl3);
      this.groupTargetPosition.Dock = DockStyle.Fill;
      this.groupTargetPosition.Location = new Point(0, 0);
      this.groupTargetPosition.Name = "groupTargetPosition";
      this.groupTargetPosition.Size = new Size(591, 239);
      this.groupTargetPosition.TabIndex = 0;
      this.groupTargetPosition.Text = "目标仓位";
      this.layoutControl3.Controls.Add((Control) this.btnClearBasket);
      this.layoutControl3.Controls.Add((Control) this.lueSecuritys);
      this.layoutControl3.Controls.Add((Control) this.seMultiple);
      this.layoutControl3.Controls.Add((Control) this.btnDelete);
      this.layoutControl3.Controls.Add((Control) this.ceTargetCheckOther);
      this.layoutControl3.Controls.Add((Control) this.ceTargetCheckAll);
      this.layoutControl3.Controls.Add((Control) this.gridTargetPosition);
      this.layoutControl3.Controls.Add((Control) this.lblDown);
      this.layoutControl3.Controls.Add((Control) this.cbeBasket);
      this.layoutControl3.Controls.Add((Control) this.btnImport);
      this.layoutControl3.Controls.Add((Control) this.btnManageBasket);
      this.layoutControl3.Controls.Add((Control) this.labelControl1);
      this.layoutControl3.Dock = DockStyle.Fill;
      this.layoutControl3.Location = new Point(2, 23);
      this.layoutControl3.Name = "layoutControl3";
      this.layoutControl3.Root = this.layoutControlGroup2;
      this.layoutControl3.Size = new Size(587, 214);
      this.layoutControl3.TabIndex = 0;
      this.layoutControl3.Text = "layoutControl3";
      this.btnClearBasket.Location = new Point(410, 188);
      this.btnClearBasket.MaximumSize = new Size(49, 23);
      this.btnClearBasket.MinimumSize = new Size(49, 23);
      this.btnClearBasket.Name = "btnClearBasket";
      this.btnClearBasket.ShowFocusRectangle = DefaultBoolean.False;
      this.btnClearBasket.Size = new Size(49, 23);
      this.btnClearBasket.StyleController = (IStyleController) this.layoutControl3;
      this.btnClearBasket.TabIndex = 34;
      this.btnClearBasket.Text = "清空";
      this.lueSecuritys.Font = new Font("Tahoma", 9f);
      this.lueSecuritys.Location = new Point(188, 188);
      this.lueSecuritys.Margin = new System.Windows.Forms.Padding(4);
      this.lueSecuritys.Name = "lueSecuritys";
      this.lueSecuritys.Size = new Size(165, 21);
      this.lueSecuritys.TabIndex = 30;
      this.seMultiple.EditValue = (object) new Decimal(new int[]
      {
        1,
        0,
        0,
        0
      });
      this.seMultiple.Location = new Point(422, 3);
      this.seMultiple.Name = "seMultiple";
      this.seMultiple.Properties.Appearance.Font = new Font("宋体", 12f);
      this.seMultiple.Properties.Appearance.Options.UseFont = true;
      this.seMultiple.Properties.Appearance.Options.UseTextOptions = true;
      this.seMultiple.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.seMultiple.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.seMultiple.Properties.IsFloatValue = false;
      this.seMultiple.Properties.Mask.EditMask = "N00";
      this.seMultiple.Properties.MaxValue = new Decimal(new int[]
      {
        10000,
        0,
        0,
        0
      });
      this.seMultiple.Properties.MinValue = new Decimal(new int[]
      {
        1,
        0,
        0,
        0
      });
      this.seMultiple.Size = new Size(109, 22);
      this.seMultiple.StyleController = (IStyleController) this.layoutControl3;
      this.seMultiple.TabIndex = 29;
      this.btnDelete.Location = new Point(357, 188);
      this.btnDelete.MaximumSize = new Size(49, 23);
      this.btnDelete.MinimumSize = new Size(49, 23);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.ShowFocusRectangle = DefaultBoolean.False;
      this.btnDelete.Size = new Size(49, 23);
      this.btnDelete.StyleController = (IStyleController) this.layoutControl3;
      this.btnDelete.TabIndex = 28;
      this.btnDelete.Text = "删除";
      this.ceTargetCheckOther.Location = new Point(54, 190);
      this.ceTargetCheckOther.Name = "ceTargetCheckOther";
      this.ceTargetCheckOther.Properties.AllowFocused = false;
      this.ceTargetCheckOther.Properties.Appearance.ForeColor = Color.Gold;
      this.ceTargetCheckOther.Properties.Appearance.Options.UseForeColor = true;
      this.ceTargetCheckOther.Properties.Caption = "反选";
      this.ceTargetCheckOther.Size = new Size(48, 19);
      this.ceTargetCheckOther.StyleController = (IStyleController) this.layoutControl3;
      this.ceTargetCheckOther.TabIndex = 26;
      this.ceTargetCheckAll.Location = new Point(3, 190);
      this.ceTargetCheckAll.MaximumSize = new Size(47, 0);
      this.ceTargetCheckAll.MinimumSize = new Size(47, 0);
      this.ceTargetCheckAll.Name = "ceTargetCheckAll";
      this.ceTargetCheckAll.Properties.AllowFocused = false;
      this.ceTargetCheckAll.Properties.Appearance.ForeColor = Color.Gold;
      this.ceTargetCheckAll.Properties.Appearance.Options.UseForeColor = true;
      this.ceTargetCheckAll.Properties.Caption = "全选";
      this.ceTargetCheckAll.Size = new Size(47, 19);
      this.ceTargetCheckAll.StyleController = (IStyleController) this.layoutControl3;
      this.ceTargetCheckAll.TabIndex = 25;
      this.gridTargetPosition.Location = new Point(3, 30);
      this.gridTargetPosition.MainView = (BaseView) this.gridViewTargetPosition;
      this.gridTargetPosition.Name = "gridTargetPosition";
      this.gridTargetPosition.Size = new Size(581, 154);
      this.gridTargetPosition.TabIndex = 24;
      this.gridTargetPosition.ViewCollection.AddRange(new BaseView[]
      {
        (BaseView) this.gridViewTargetPosition,
        (BaseView) this.gridView2
      });
      this.gridViewTargetPosition.DetailHeight = 349;
      this.gridViewTargetPosition.FixedLineWidth = 1;
      this.gridViewTargetPosition.GridControl = this.gridTargetPosition;
      this.gridViewTargetPosition.Name = "gridViewTargetPosition";
      this.gridViewTargetPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewTargetPosition.OptionsView.ShowGroupPanel = false;
      this.gridView2.DetailHeight = 349;
      this.gridView2.FixedLineWidth = 1;
      this.gridView2.GridControl = this.gridTargetPosition;
      this.gridView2.Name = "gridView2";
      this.lblDown.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
      this.lblDown.Appearance.ForeColor = Color.Gold;
      this.lblDown.Appearance.Options.UseFont = true;
      this.lblDown.Appearance.Options.UseForeColor = true;
      this.lblDown.Cursor = Cursors.Hand;
      this.lblDown.Location = new Point(516, 192);
      this.lblDown.Name = "lblDown";
      this.lblDown.Size = new Size(48, 14);
      this.lblDown.StyleController = (IStyleController) this.layoutControl3;
      this.lblDown.TabIndex = 22;
      this.lblDown.Text = "装载格式";
      this.cbeBasket.EnterMoveNextControl = true;
      this.cbeBasket.Location = new Point(32, 3);
      this.cbeBasket.Name = "cbeBasket";
      this.cbeBasket.Properties.Appearance.Font = new Font("宋体", 12f);
      this.cbeBasket.Properties.Appearance.Options.UseFont = true;
      this.cbeBasket.Properties.Appearance.Options.UseTextOptions = true;
      this.cbeBasket.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.cbeBasket.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.cbeBasket.Size = new Size(359, 22);
      this.cbeBasket.StyleController = (IStyleController) this.layoutControl3;
      this.cbeBasket.TabIndex = 10;
      this.btnImport.Location = new Point(463, 188);
      this.btnImport.MaximumSize = new Size(49, 23);
      this.btnImport.MinimumSize = new Size(49, 23);
      this.btnImport.Name = "btnImport";
      this.btnImport.ShowFocusRectangle = DefaultBoolean.False;
      this.btnImport.Size = new Size(49, 23);
      this.btnImport.StyleController = (IStyleController) this.layoutControl3;
      this.btnImport.TabIndex = 12;
      this.btnImport.Text = "装载";
      this.btnManageBasket.Location = new Point(535, 3);
      this.btnManageBasket.MaximumSize = new Size(49, 23);
      this.btnManageBasket.MinimumSize = new Size(49, 23);
      this.btnManageBasket.Name = "btnManageBasket";
      this.btnManageBasket.ShowFocusRectangle = DefaultBoolean.False;
      this.btnManageBasket.Size = new Size(49, 23);
      this.btnManageBasket.StyleController = (IStyleController) this.layoutControl3;
      this.btnManageBasket.TabIndex = 9;
      this.btnManageBasket.Text = "设置";
      this.labelControl1.Location = new Point(568, 191);
      this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new Size(16, 16);
      this.labelControl1.StyleController = (IStyleController) this.layoutControl3;
      this.labelControl1.TabIndex = 23;
      this.labelControl1.ToolTip = "CSV装载后为临时篮子，不在篮子列表显示";
      this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
      {
        (BaseLayoutItem) this.layoutControlItem20,
        (BaseLayoutItem) this.layoutControlItem24,
        (BaseLayoutItem) this.layoutControlItem9,
        (BaseLayoutItem) this.layoutControlItem10,
        (BaseLayoutItem) this.layoutControlItem11,
        (BaseLayoutItem) this.layoutControlItem13,
        (BaseLayoutItem) this.layoutControlItem12,
        (BaseLayoutItem) this.lciMultiple,
        (BaseLayoutItem) this.layoutControlItem33,
        (BaseLayoutItem) this.layoutControlItem28,
        (BaseLayoutItem) this.layoutControlItem8,
        (BaseLayoutItem) this.layoutControlItem93,
        (BaseLayoutItem) this.emptySpaceItem9
      });
      this.layoutControlGroup2.Name = "Root";
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlGroup2.Size = new Size(587, 214);
      this.layoutControlGroup2.TextVisible = false;
      this.layoutControlItem20.Control = (Control) this.cbeBasket;
      this.layoutControlItem20.CustomizationFormText = "篮子";
      this.layoutControlItem20.Location = new Point(0, 0);
      this.layoutControlItem20.Name = "layoutControlItem20";
      this.layoutControlItem20.Size = new Size(392, 27);
      this.layoutControlItem20.Text = "篮子";
      this.layoutControlItem20.TextAlignMode = TextAlignModeItem.CustomSize;
      this.layoutControlItem20.TextSize = new Size(24, 14);
      this.layoutControlItem20.TextToControlDistance = 5;
      this.layoutControlItem24.Control = (Control) this.btnManageBasket;
      this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
      this.layoutControlItem24.Location = new Point(532, 0);
      this.layoutControlItem24.Name = "layoutControlItem24";
      this.layoutControlItem24.Size = new Size(53, 27);
      this.layoutControlItem24.TextSize = new Size(0, 0);
      this.layoutControlItem24.TextVisible = false;
      this.layoutControlItem9.Control = (Control) this.gridTargetPosition;
      this.layoutControlItem9.Location = new Point(0, 27);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new Size(585, 158);
      this.layoutControlItem9.TextSize = new Size(0, 0);
      this.layoutControlItem9.TextVisible = false;
      this.layoutControlItem10.Control = (Control) this.ceTargetCheckAll;
      this.layoutControlItem10.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem10.Location = new Point(0, 185);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new Size(51, 27);
      this.layoutControlItem10.TextSize = new Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      this.layoutControlItem10.TrimClientAreaToControl = false;
      this.layoutControlItem11.Control = (Control) this.ceTargetCheckOther;
      this.layoutControlItem11.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem11.Location = new Point(51, 185);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new Size(52, 27);
      this.layoutControlItem11.TextSize = new Size(0, 0);
      this.layoutControlItem11.TextVisible = false;
      this.layoutControlItem11.TrimClientAreaToControl = false;
      this.layoutControlItem13.Control = (Control) this.btnDelete;
      this.layoutControlItem13.Location = new Point(354, 185);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new Size(53, 27);
      this.layoutControlItem13.TextSize = new Size(0, 0);
      this.layoutControlItem13.TextVisible = false;
      this.layoutControlItem13.Visibility = LayoutVisibility.Never;
      this.layoutControlItem12.Control = (Control) this.lueSecuritys;
      this.layoutControlItem12.Location = new Point(185, 185);
      this.layoutControlItem12.MaxSize = new Size(169, 25);
      this.layoutControlItem12.MinSize = new Size(169, 25);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new Size(169, 27);
      this.layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem12.TextSize = new Size(0, 0);
      this.layoutControlItem12.TextVisible = false;
      this.lciMultiple.Control = (Control) this.seMultiple;
      this.lciMultiple.Location = new Point(392, 0);
      this.lciMultiple.MaxSize = new Size(140, 25);
      this.lciMultiple.MinSize = new Size(140, 25);
      this.lciMultiple.Name = "lciMultiple";
      this.lciMultiple.Size = new Size(140, 27);
      this.lciMultiple.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciMultiple.Text = "份数";
      this.lciMultiple.TextSize = new Size(24, 14);
      this.layoutControlItem33.Control = (Control) this.btnClearBasket;
      this.layoutControlItem33.Location = new Point(407, 185);
      this.layoutControlItem33.Name = "layoutControlItem33";
      this.layoutControlItem33.Size = new Size(53, 27);
      this.layoutControlItem33.TextSize = new Size(0, 0);
      this.layoutControlItem33.TextVisible = false;
      this.layoutControlItem28.Control = (Control) this.btnImport;
      this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
      this.layoutControlItem28.Location = new Point(460, 185);
      this.layoutControlItem28.Name = "layoutControlItem28";
      this.layoutControlItem28.Size = new Size(53, 27);
      this.layoutControlItem28.TextSize = new Size(0, 0);
      this.layoutControlItem28.TextVisible = false;
      this.layoutControlItem8.Control = (Control) this.lblDown;
      this.layoutControlItem8.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem8.Location = new Point(513, 185);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new Size(52, 27);
      this.layoutControlItem8.TextSize = new Size(0, 0);
      this.layoutControlItem8.TextVisible = false;
      this.layoutControlItem8.TrimClientAreaToControl = false;
      this.layoutControlItem93.Control = (Control) this.labelControl1;
      this.layoutControlItem93.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem93.CustomizationFormText = "layoutControlItem93";
      this.layoutControlItem93.Location = new Point(565, 185);
      this.layoutControlItem93.Name = "layoutControlItem93";
      this.layoutControlItem93.Size = new Size(20, 27);
      this.layoutControlItem93.TextSize = new Size(0, 0);
      this.layoutControlItem93.TextVisible = false;
      this.layoutControlItem93.TrimClientAreaToControl = false;
      this.emptySpaceItem9.AllowHotTrack = false;
      this.emptySpaceItem9.Location = new Point(103, 185);
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem9.Size = new Size(82, 27);
      this.emptySpaceItem9.TextSize = new Size(0, 0);
      this.panel3.Controls.Add((Control) this.groupRunPosition);
      this.panel3.Location = new Point(3, 299);
      this.panel3.Name = "panel3";
      this.panel3.Size = new Size(1185, 346);
      this.panel3.TabIndex = 6;
      this.groupRunPosition.AppearanceCaption.Font = new Font("宋体", 12f, FontStyle.Bold);
      this.groupRunPosition.AppearanceCaption.Options.UseFont = true;
      this.groupRunPosition.AppearanceCaption.Options.UseTextOptions = true;
      this.groupRunPosition.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.groupRunPosition.Controls.Add((Control) this.layoutControl4);
      this.groupRunPosition.Dock = DockStyle.Fill;
      this.groupRunPosition.Location = new Point(0, 0);
      this.groupRunPosition.Name = "groupRunPosition";
      this.groupRunPosition.Size = new Size(1185, 346);
      this.groupRunPosition.TabIndex = 1;
      this.groupRunPosition.Text = "执行仓位";
      this.layoutControl4.Controls.Add((Control) this.btnExport);
      this.layoutControl4.Controls.Add((Control) this.btnCreateNormalBasket);
      this.layoutControl4.Controls.Add((Control) this.lcHelp);
      this.layoutControl4.Controls.Add((Control) this.rgSmallOrderHndType_Buy);
      this.layoutControl4.Controls.Add((Control) this.rgSmallOrderHndType_Sell);
      this.layoutControl4.Controls.Add((Control) this.gridRunBasket);
      this.layoutControl4.Controls.Add((Control) this.ceClearPosition);
      this.layoutControl4.Controls.Add((Control) this.ceSubPosition);
      this.layoutControl4.Controls.Add((Control) this.ceAddPosition);
      this.layoutControl4.Controls.Add((Control) this.ceNewPosition);
      this.layoutControl4.Controls.Add((Control) this.gridRunChild);
      this.layoutControl4.Dock = DockStyle.Fill;
      this.layoutControl4.Location = new Point(2, 23);
      this.layoutControl4.Name = "layoutControl4";
      this.layoutControl4.Root = this.layoutControlGroup3;
      this.layoutControl4.Size = new Size(1181, 321);
      this.layoutControl4.TabIndex = 0;
      this.layoutControl4.Text = "layoutControl4";
      this.btnExport.Location = new Point(988, 294);
      this.btnExport.MaximumSize = new Size(49, 23);
      this.btnExport.MinimumSize = new Size(49, 23);
      this.btnExport.Name = "btnExport";
      this.btnExport.ShowFocusRectangle = DefaultBoolean.False;
      this.btnExport.Size = new Size(49, 23);
      this.btnExport.StyleController = (IStyleController) this.layoutControl4;
      this.btnExport.TabIndex = 19;
      this.btnExport.Text = "导出";
      this.btnExport.ToolTip = "将调仓导出为CSV文件";
      this.btnCreateNormalBasket.Location = new Point(820, 294);
      this.btnCreateNormalBasket.MaximumSize = new Size(71, 23);
      this.btnCreateNormalBasket.MinimumSize = new Size(71, 23);
      this.btnCreateNormalBasket.Name = "btnCreateNormalBasket";
      this.btnCreateNormalBasket.ShowFocusRectangle = DefaultBoolean.False;
      this.btnCreateNormalBasket.Size = new Size(71, 23);
      this.btnCreateNormalBasket.StyleController = (IStyleController) this.layoutControl4;
      this.btnCreateNormalBasket.TabIndex = 17;
      this.btnCreateNormalBasket.Text = "创建篮子";
      this.btnCreateNormalBasket.ToolTip = "以执行仓位创建篮子并执行篮子交易";
      this.lcHelp.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Underline);
      this.lcHelp.Appearance.ForeColor = Color.Gold;
      this.lcHelp.Appearance.Options.UseFont = true;
      this.lcHelp.Appearance.Options.UseForeColor = true;
      this.lcHelp.Cursor = Cursors.Hand;
      this.lcHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
      this.lcHelp.ImageOptions.SvgImageSize = new Size(16, 16);
      this.lcHelp.Location = new Point(1061, 295);
      this.lcHelp.Name = "lcHelp";
      this.lcHelp.Size = new Size(117, 20);
      this.lcHelp.StyleController = (IStyleController) this.layoutControl4;
      this.lcHelp.TabIndex = 10;
      this.lcHelp.Text = "什么是智能调仓？";
      this.rgSmallOrderHndType_Buy.Location = new Point(581, 293);
      this.rgSmallOrderHndType_Buy.Name = "rgSmallOrderHndType_Buy";
      this.rgSmallOrderHndType_Buy.Properties.AllowFocused = false;
      this.rgSmallOrderHndType_Buy.Properties.Items.AddRange(new RadioGroupItem[]
      {
        new RadioGroupItem((object) null, "自定义"),
        new RadioGroupItem((object) null, "向上取整"),
        new RadioGroupItem((object) null, "向下取整")
      });
      this.rgSmallOrderHndType_Buy.Size = new Size(225, 25);
      this.rgSmallOrderHndType_Buy.StyleController = (IStyleController) this.layoutControl4;
      this.rgSmallOrderHndType_Buy.TabIndex = 16;
      this.rgSmallOrderHndType_Sell.Location = new Point(581, 293);
      this.rgSmallOrderHndType_Sell.Name = "rgSmallOrderHndType_Sell";
      this.rgSmallOrderHndType_Sell.Properties.AllowFocused = false;
      this.rgSmallOrderHndType_Sell.Properties.Items.AddRange(new RadioGroupItem[]
      {
        new RadioGroupItem((object) null, "自定义"),
        new RadioGroupItem((object) null, "向上取整"),
        new RadioGroupItem((object) null, "向下取整")
      });
      this.rgSmallOrderHndType_Sell.Size = new Size(225, 25);
      this.rgSmallOrderHndType_Sell.StyleController = (IStyleController) this.layoutControl4;
      this.rgSmallOrderHndType_Sell.TabIndex = 101;
      this.gridRunBasket.Location = new Point(3, 3);
      this.gridRunBasket.MainView = (BaseView) this.gridViewRunBasket;
      this.gridRunBasket.Name = "gridRunBasket";
      this.gridRunBasket.Size = new Size(1175, 49);
      this.gridRunBasket.TabIndex = 15;
      this.gridRunBasket.ViewCollection.AddRange(new BaseView[]
      {
        (BaseView) this.gridViewRunBasket
      });
      this.gridViewRunBasket.DetailHeight = 349;
      this.gridViewRunBasket.FixedLineWidth = 1;
      this.gridViewRunBasket.GridControl = this.gridRunBasket;
      this.gridViewRunBasket.Name = "gridViewRunBasket";
      this.gridViewRunBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewRunBasket.OptionsView.ShowGroupPanel = false;
      this.ceClearPosition.EditValue = (object) true;
      this.ceClearPosition.Location = new Point(156, 296);
      this.ceClearPosition.MaximumSize = new Size(47, 0);
      this.ceClearPosition.MinimumSize = new Size(47, 0);
      this.ceClearPosition.Name = "ceClearPosition";
      this.ceClearPosition.Properties.AllowFocused = false;
      this.ceClearPosition.Properties.Caption = "清仓";
      this.ceClearPosition.Size = new Size(47, 19);
      this.ceClearPosition.StyleController = (IStyleController) this.layoutControl4;
      this.ceClearPosition.TabIndex = 13;
      this.ceSubPosition.EditValue = (object) true;
      this.ceSubPosition.Location = new Point(105, 296);
      this.ceSubPosition.MaximumSize = new Size(47, 0);
      this.ceSubPosition.MinimumSize = new Size(47, 0);
      this.ceSubPosition.Name = "ceSubPosition";
      this.ceSubPosition.Properties.AllowFocused = false;
      this.ceSubPosition.Properties.Caption = "减仓";
      this.ceSubPosition.Size = new Size(47, 19);
      this.ceSubPosition.StyleController = (IStyleController) this.layoutControl4;
      this.ceSubPosition.TabIndex = 12;
      this.ceAddPosition.EditValue = (object) true;
      this.ceAddPosition.Location = new Point(54, 296);
      this.ceAddPosition.MaximumSize = new Size(47, 0);
      this.ceAddPosition.MinimumSize = new Size(47, 0);
      this.ceAddPosition.Name = "ceAddPosition";
      this.ceAddPosition.Properties.AllowFocused = false;
      this.ceAddPosition.Properties.Caption = "补仓";
      this.ceAddPosition.Size = new Size(47, 19);
      this.ceAddPosition.StyleController = (IStyleController) this.layoutControl4;
      this.ceAddPosition.TabIndex = 11;
      this.ceNewPosition.EditValue = (object) true;
      this.ceNewPosition.Location = new Point(3, 296);
      this.ceNewPosition.MaximumSize = new Size(47, 0);
      this.ceNewPosition.MinimumSize = new Size(47, 0);
      this.ceNewPosition.Name = "ceNewPosition";
      this.ceNewPosition.Properties.AllowFocused = false;
      this.ceNewPosition.Properties.Caption = "新仓";
      this.ceNewPosition.Size = new Size(47, 19);
      this.ceNewPosition.StyleController = (IStyleController) this.layoutControl4;
      this.ceNewPosition.TabIndex = 10;
      this.gridRunChild.Location = new Point(3, 56);
      this.gridRunChild.MainView = (BaseView) this.gridViewRunChilds;
      this.gridRunChild.Name = "gridRunChild";
      this.gridRunChild.Size = new Size(1175, 233);
      this.gridRunChild.TabIndex = 9;
      this.gridRunChild.ViewCollection.AddRange(new BaseView[]
      {
        (BaseView) this.gridViewRunChilds
      });
      this.gridViewRunChilds.DetailHeight = 349;
      this.gridViewRunChilds.FixedLineWidth = 1;
      this.gridViewRunChilds.GridControl = this.gridRunChild;
      this.gridViewRunChilds.Name = "gridViewRunChilds";
      this.gridViewRunChilds.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewRunChilds.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewRunChilds.OptionsView.ShowGroupPanel = false;
      this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.layoutControlGroup3.GroupBordersVisible = false;
      this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[]
      {
        (BaseLayoutItem) this.layoutControlItem15,
        (BaseLayoutItem) this.layoutControlItem17,
        (BaseLayoutItem) this.layoutControlItem18,
        (BaseLayoutItem) this.layoutControlItem19,
        (BaseLayoutItem) this.layoutControlItem21,
        (BaseLayoutItem) this.emptySpaceItem1,
        (BaseLayoutItem) this.layoutControlItem23,
        (BaseLayoutItem) this.layoutControlItem35,
        (BaseLayoutItem) this.layoutControlItem25,
        (BaseLayoutItem) this.layoutControlItem27,
        (BaseLayoutItem) this.layoutControlItem22,
        (BaseLayoutItem) this.layoutControlItem42,
        (BaseLayoutItem) this.emptySpaceItem2,
      });
      this.layoutControlGroup3.Name = "Root";
      this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlGroup3.Size = new Size(1181, 321);
      this.layoutControlGroup3.TextVisible = false;
      this.layoutControlItem15.Control = (Control) this.gridRunChild;
      this.layoutControlItem15.Location = new Point(0, 53);
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Size = new Size(1179, 237);
      this.layoutControlItem15.TextSize = new Size(0, 0);
      this.layoutControlItem15.TextVisible = false;
      this.layoutControlItem17.Control = (Control) this.ceNewPosition;
      this.layoutControlItem17.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem17.Location = new Point(0, 290);
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.Size = new Size(50, 29);
      this.layoutControlItem17.TextSize = new Size(0, 0);
      this.layoutControlItem17.TextVisible = false;
      this.layoutControlItem17.TrimClientAreaToControl = false;
      this.layoutControlItem18.Control = (Control) this.ceAddPosition;
      this.layoutControlItem18.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem18.Location = new Point(50, 290);
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.Size = new Size(50, 29);
      this.layoutControlItem18.TextSize = new Size(0, 0);
      this.layoutControlItem18.TextVisible = false;
      this.layoutControlItem18.TrimClientAreaToControl = false;
      this.layoutControlItem19.Control = (Control) this.ceSubPosition;
      this.layoutControlItem19.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem19.Location = new Point(100, 290);
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.Size = new Size(50, 29);
      this.layoutControlItem19.TextSize = new Size(0, 0);
      this.layoutControlItem19.TextVisible = false;
      this.layoutControlItem19.TrimClientAreaToControl = false;
      this.layoutControlItem21.Control = (Control) this.ceClearPosition;
      this.layoutControlItem21.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem21.Location = new Point(150, 290);
      this.layoutControlItem21.Name = "layoutControlItem21";
      this.layoutControlItem21.Size = new Size(51, 29);
      this.layoutControlItem21.TextSize = new Size(0, 0);
      this.layoutControlItem21.TextVisible = false;
      this.layoutControlItem21.TrimClientAreaToControl = false;
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem2.Location = new Point(470, 290);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new Size(10, 29);
      this.emptySpaceItem2.Text = "emptySpaceItem1";
      this.emptySpaceItem2.TextSize = new Size(0, 0);
      this.layoutControlItem22.Control = (Control) this.rgSmallOrderHndType_Buy;
      this.layoutControlItem22.Location = new Point(480, 290);
      this.layoutControlItem22.MaxSize = new Size(280, 0);
      this.layoutControlItem22.MinSize = new Size(280, 29);
      this.layoutControlItem22.Name = "layoutControlItem22";
      this.layoutControlItem22.Size = new Size(280, 29);
      this.layoutControlItem22.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem22.Text = "买入执行数量";
      this.layoutControlItem22.TextSize = new Size(48, 14);
      this.layoutControlItem42.Control = (Control) this.rgSmallOrderHndType_Sell;
      this.layoutControlItem42.Location = new Point(760, 290);
      this.layoutControlItem42.MaxSize = new Size(280, 0);
      this.layoutControlItem42.MinSize = new Size(280, 29);
      this.layoutControlItem42.Name = "layoutControlItem42";
      this.layoutControlItem42.Size = new Size(280, 29);
      this.layoutControlItem42.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem42.Text = "卖出执行数量";
      this.layoutControlItem42.TextSize = new Size(48, 14);
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new Point(1040, 290);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new Size(10, 29);
      this.emptySpaceItem1.TextSize = new Size(0, 0);
      this.layoutControlItem25.Control = (Control) this.btnCreateNormalBasket;
      this.layoutControlItem25.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem25.Location = new Point(1050, 290);
      this.layoutControlItem25.Name = "layoutControlItem25";
      this.layoutControlItem25.Size = new Size(75, 29);
      this.layoutControlItem25.TextSize = new Size(0, 0);
      this.layoutControlItem25.TextVisible = false;
      this.layoutControlItem25.TrimClientAreaToControl = false;
      this.layoutControlItem27.Control = (Control) this.btnExport;
      this.layoutControlItem27.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem27.Location = new Point(1125, 290);
      this.layoutControlItem27.Name = "layoutControlItem27";
      this.layoutControlItem27.Size = new Size(50, 29);
      this.layoutControlItem27.TextSize = new Size(0, 0);
      this.layoutControlItem27.TextVisible = false;
      this.layoutControlItem27.TrimClientAreaToControl = false;
      this.layoutControlItem35.Control = (Control) this.lcHelp;
      this.layoutControlItem35.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem35.Location = new Point(1175, 290);
      this.layoutControlItem35.Name = "layoutControlItem35";
      this.layoutControlItem35.Size = new Size(75, 29);
      this.layoutControlItem35.TextSize = new Size(0, 0);
      this.layoutControlItem35.TextVisible = false;
      this.layoutControlItem35.TrimClientAreaToControl = false;
      this.layoutControlItem23.Control = (Control) this.gridRunBasket;
      this.layoutControlItem23.Location = new Point(0, 0);
      this.layoutControlItem23.Name = "layoutControlItem23";
      this.layoutControlItem23.Size = new Size(1179, 53);
      this.layoutControlItem23.TextSize = new Size(0, 0);
      this.layoutControlItem23.TextVisible = false;
      this.panel1.Controls.Add((Control) this.groupBasePosition);
      this.panel1.Location = new Point(598, 29);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(590, 239);
      this.panel1.TabIndex = 4;
      this.groupBasePosition.AppearanceCaption.Font = new Font("宋体", 12f, FontStyle.Bold);
      this.groupBasePosition.AppearanceCaption.ForeColor = Color.FromArgb(74, 144, 226);
      this.groupBasePosition.AppearanceCaption.Options.UseFont = true;
      this.groupBasePosition.AppearanceCaption.Options.UseForeColor = true;
      this.groupBasePosition.AppearanceCaption.Options.UseTextOptions = true;
      this.groupBasePosition.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.groupBasePosition.Controls.Add((Control) this.layoutControl2);
      this.groupBasePosition.Dock = DockStyle.Fill;
      this.groupBasePosition.Location = new Point(0, 0);
      this.groupBasePosition.Name = "groupBasePosition";
      this.groupBasePosition.Size = new Size(590, 239);
      this.groupBasePosition.TabIndex = 6;
      this.groupBasePosition.Text = "我的资产";
      this.layoutControl2.Controls.Add((Control) this.rgBase);
      this.layoutControl2.Controls.Add((Control) this.ceClearNoTarget);
      this.layoutControl2.Controls.Add((Control) this.seBasePercent);
      this.layoutControl2.Controls.Add((Control) this.ceCheckOther);
      this.layoutControl2.Controls.Add((Control) this.ceCheckAll);
      this.layoutControl2.Controls.Add((Control) this.gridBasePosition);
      this.layoutControl2.Dock = DockStyle.Fill;
      this.layoutControl2.Location = new Point(2, 23);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(644, 55, 650, 400));
      this.layoutControl2.Root = this.layoutControlGroup1;
      this.layoutControl2.Size = new Size(586, 214);
      this.layoutControl2.TabIndex = 1;
      this.layoutControl2.Text = "layoutControl2";
      this.rgBase.Location = new Point(54, 3);
      this.rgBase.Name = "rgBase";
      this.rgBase.Properties.AllowFocused = false;
      this.rgBase.Properties.Items.AddRange(new RadioGroupItem[]
      {
        new RadioGroupItem((object) null, "当前持仓"),
        new RadioGroupItem((object) null, "可用持仓")
      });
      this.rgBase.Size = new Size(225, 25);
      this.rgBase.StyleController = (IStyleController) this.layoutControl2;
      this.rgBase.TabIndex = 33;
      this.ceClearNoTarget.Location = new Point(405, 192);
      this.ceClearNoTarget.MaximumSize = new Size(177, 0);
      this.ceClearNoTarget.MinimumSize = new Size(177, 0);
      this.ceClearNoTarget.Name = "ceClearNoTarget";
      this.ceClearNoTarget.Properties.AllowFocused = false;
      this.ceClearNoTarget.Properties.Caption = "不在目标仓位的股票全部清仓";
      this.ceClearNoTarget.Size = new Size(177, 19);
      this.ceClearNoTarget.StyleController = (IStyleController) this.layoutControl2;
      this.ceClearNoTarget.TabIndex = 32;
      this.seBasePercent.EditValue = (object) new Decimal(new int[]
      {
        100,
        0,
        0,
        0
      });
      this.seBasePercent.Location = new Point(334, 3);
      this.seBasePercent.MaximumSize = new Size(0, 25);
      this.seBasePercent.MinimumSize = new Size(0, 25);
      this.seBasePercent.Name = "seBasePercent";
      this.seBasePercent.Properties.Appearance.Font = new Font("宋体", 12f);
      this.seBasePercent.Properties.Appearance.Options.UseFont = true;
      this.seBasePercent.Properties.Appearance.Options.UseTextOptions = true;
      this.seBasePercent.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      this.seBasePercent.Properties.Buttons.AddRange(new EditorButton[]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.seBasePercent.Properties.Increment = new Decimal(new int[]
      {
        10,
        0,
        0,
        0
      });
      this.seBasePercent.Properties.IsFloatValue = false;
      this.seBasePercent.Properties.Mask.EditMask = "N00";
      this.seBasePercent.Properties.MaxValue = new Decimal(new int[]
      {
        100,
        0,
        0,
        0
      });
      this.seBasePercent.Properties.MinValue = new Decimal(new int[]
      {
        1,
        0,
        0,
        0
      });
      this.seBasePercent.Size = new Size(85, 25);
      this.seBasePercent.StyleController = (IStyleController) this.layoutControl2;
      this.seBasePercent.TabIndex = 8;
      this.ceCheckOther.Location = new Point(54, 192);
      this.ceCheckOther.Name = "ceCheckOther";
      this.ceCheckOther.Properties.AllowFocused = false;
      this.ceCheckOther.Properties.Appearance.ForeColor = Color.Gold;
      this.ceCheckOther.Properties.Appearance.Options.UseForeColor = true;
      this.ceCheckOther.Properties.Caption = "反选";
      this.ceCheckOther.Size = new Size(47, 19);
      this.ceCheckOther.StyleController = (IStyleController) this.layoutControl2;
      this.ceCheckOther.TabIndex = 7;
      this.ceCheckAll.Location = new Point(3, 192);
      this.ceCheckAll.MaximumSize = new Size(47, 0);
      this.ceCheckAll.MinimumSize = new Size(47, 0);
      this.ceCheckAll.Name = "ceCheckAll";
      this.ceCheckAll.Properties.AllowFocused = false;
      this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
      this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
      this.ceCheckAll.Properties.Caption = "全选";
      this.ceCheckAll.Size = new Size(47, 19);
      this.ceCheckAll.StyleController = (IStyleController) this.layoutControl2;
      this.ceCheckAll.TabIndex = 6;
      this.gridBasePosition.Location = new Point(3, 32);
      this.gridBasePosition.MainView = (BaseView) this.gridViewBasePosition;
      this.gridBasePosition.Name = "gridBasePosition";
      this.gridBasePosition.Size = new Size(580, 156);
      this.gridBasePosition.TabIndex = 4;
      this.gridBasePosition.ViewCollection.AddRange(new BaseView[]
      {
        (BaseView) this.gridViewBasePosition
      });
      this.gridViewBasePosition.DetailHeight = 349;
      this.gridViewBasePosition.FixedLineWidth = 1;
      this.gridViewBasePosition.GridControl = this.gridBasePosition;
      this.gridViewBasePosition.Name = "gridViewBasePosition";
      this.gridViewBasePosition.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewBasePosition.OptionsView.ShowGroupPanel = false;
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
      {
        (BaseLayoutItem) this.layoutControlItem4,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem7,
        (BaseLayoutItem) this.layoutControlItem16,
        (BaseLayoutItem) this.layoutControlItem14,
        (BaseLayoutItem) this.layoutControlItem34,
        (BaseLayoutItem) this.emptySpaceItem5,
        (BaseLayoutItem) this.emptySpaceItem3
      });
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.layoutControlGroup1.Size = new Size(586, 214);
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlItem4.Control = (Control) this.gridBasePosition;
      this.layoutControlItem4.Location = new Point(0, 29);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new Size(584, 160);
      this.layoutControlItem4.TextLocation = Locations.Left;
      this.layoutControlItem4.TextSize = new Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      this.layoutControlItem6.Control = (Control) this.ceCheckAll;
      this.layoutControlItem6.Location = new Point(0, 189);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new Size(51, 23);
      this.layoutControlItem6.TextSize = new Size(0, 0);
      this.layoutControlItem6.TextVisible = false;
      this.layoutControlItem7.Control = (Control) this.ceCheckOther;
      this.layoutControlItem7.Location = new Point(51, 189);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new Size(51, 23);
      this.layoutControlItem7.TextSize = new Size(0, 0);
      this.layoutControlItem7.TextVisible = false;
      this.layoutControlItem16.Control = (Control) this.seBasePercent;
      this.layoutControlItem16.Location = new Point(280, 0);
      this.layoutControlItem16.MaxSize = new Size(140, 25);
      this.layoutControlItem16.MinSize = new Size(140, 25);
      this.layoutControlItem16.Name = "layoutControlItem16";
      this.layoutControlItem16.Size = new Size(140, 29);
      this.layoutControlItem16.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem16.Text = "比例(%)";
      this.layoutControlItem16.TextSize = new Size(48, 14);
      this.layoutControlItem16.Visibility = LayoutVisibility.Never;
      this.layoutControlItem14.Control = (Control) this.ceClearNoTarget;
      this.layoutControlItem14.Location = new Point(402, 189);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Size = new Size(182, 23);
      this.layoutControlItem14.TextSize = new Size(0, 0);
      this.layoutControlItem14.TextVisible = false;
      this.layoutControlItem34.Control = (Control) this.rgBase;
      this.layoutControlItem34.Location = new Point(0, 0);
      this.layoutControlItem34.MaxSize = new Size(280, 29);
      this.layoutControlItem34.MinSize = new Size(280, 29);
      this.layoutControlItem34.Name = "layoutControlItem34";
      this.layoutControlItem34.Size = new Size(280, 29);
      this.layoutControlItem34.SizeConstraintsType = SizeConstraintsType.Custom;
      this.layoutControlItem34.Text = "基准仓位";
      this.layoutControlItem34.TextSize = new Size(48, 14);
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.Location = new Point(420, 0);
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      this.emptySpaceItem5.Size = new Size(164, 29);
      this.emptySpaceItem5.TextSize = new Size(0, 0);
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.Location = new Point(102, 189);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new Size(300, 23);
      this.emptySpaceItem3.TextSize = new Size(0, 0);
      this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new BaseLayoutItem[]
      {
        (BaseLayoutItem) this.layoutControlItem1,
        (BaseLayoutItem) this.layoutControlItem3,
        (BaseLayoutItem) this.layoutControlItem2,
        (BaseLayoutItem) this.layoutControlItem26,
        (BaseLayoutItem) this.layoutControlItem31,
        (BaseLayoutItem) this.layoutControlItem32,
        (BaseLayoutItem) this.emptySpaceItem4,
        (BaseLayoutItem) this.emptySpaceItem6,
        (BaseLayoutItem) this.lciMoney,
        (BaseLayoutItem) this.lciContainSellMoney,
        (BaseLayoutItem) this.lciContainSellMoneyTips,
        (BaseLayoutItem) this.emptySpaceItem8,
        (BaseLayoutItem) this.lciModifyPer,
        (BaseLayoutItem) this.lciModifyPerTip,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.lciNode
      });
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.Root.Size = new Size(1191, 648);
      this.Root.TextVisible = false;
      this.layoutControlItem1.AppearanceItemCaption.Font = new Font("微软雅黑", 12f);
      this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.layoutControlItem1.Control = (Control) this.panel1;
      this.layoutControlItem1.Location = new Point(595, 26);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new Size(594, 243);
      this.layoutControlItem1.Text = "基准仓位";
      this.layoutControlItem1.TextLocation = Locations.Right;
      this.layoutControlItem1.TextSize = new Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      this.layoutControlItem3.AppearanceItemCaption.Font = new Font("微软雅黑", 12f);
      this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
      this.layoutControlItem3.Control = (Control) this.panel3;
      this.layoutControlItem3.Location = new Point(0, 296);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new Size(1189, 350);
      this.layoutControlItem3.Text = "执行仓位";
      this.layoutControlItem3.TextLocation = Locations.Right;
      this.layoutControlItem3.TextSize = new Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.layoutControlItem2.Control = (Control) this.panel2;
      this.layoutControlItem2.Location = new Point(0, 26);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new Size(595, 243);
      this.layoutControlItem2.TextSize = new Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      this.layoutControlItem26.Control = (Control) this.ceMoveByVolume;
      this.layoutControlItem26.Location = new Point(197, 0);
      this.layoutControlItem26.Name = "layoutControlItem26";
      this.layoutControlItem26.Size = new Size(104, 26);
      this.layoutControlItem26.TextSize = new Size(0, 0);
      this.layoutControlItem26.TextVisible = false;
      this.layoutControlItem31.Control = (Control) this.ceMoveByMoney;
      this.layoutControlItem31.Location = new Point(301, 0);
      this.layoutControlItem31.Name = "layoutControlItem31";
      this.layoutControlItem31.Size = new Size(104, 26);
      this.layoutControlItem31.TextSize = new Size(0, 0);
      this.layoutControlItem31.TextVisible = false;
      this.layoutControlItem32.Control = (Control) this.lcAvailableAsset;
      this.layoutControlItem32.ControlAlignment = ContentAlignment.MiddleCenter;
      this.layoutControlItem32.Location = new Point(834, 0);
      this.layoutControlItem32.Name = "layoutControlItem32";
      this.layoutControlItem32.Size = new Size(56, 26);
      this.layoutControlItem32.Text = "可用资金：";
      this.layoutControlItem32.TextSize = new Size(0, 0);
      this.layoutControlItem32.TextVisible = false;
      this.layoutControlItem32.TrimClientAreaToControl = false;
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.Location = new Point(405, 0);
      this.emptySpaceItem4.MaxSize = new Size(29, 0);
      this.emptySpaceItem4.MinSize = new Size(29, 9);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new Size(29, 26);
      this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
      this.emptySpaceItem4.TextSize = new Size(0, 0);
      this.emptySpaceItem6.AllowHotTrack = false;
      this.emptySpaceItem6.Location = new Point(434, 0);
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem6.Size = new Size(400, 26);
      this.emptySpaceItem6.TextSize = new Size(0, 0);
      this.lciMoney.Control = (Control) this.seMoney;
      this.lciMoney.ControlAlignment = ContentAlignment.MiddleCenter;
      this.lciMoney.Location = new Point(890, 0);
      this.lciMoney.MaxSize = new Size(180, 25);
      this.lciMoney.MinSize = new Size(180, 25);
      this.lciMoney.Name = "lciMoney";
      this.lciMoney.Size = new Size(180, 26);
      this.lciMoney.SizeConstraintsType = SizeConstraintsType.Custom;
      this.lciMoney.Text = "资金池";
      this.lciMoney.TextSize = new Size(36, 14);
      this.lciMoney.TrimClientAreaToControl = false;
      this.lciContainSellMoney.Control = (Control) this.ceContainSellMoney;
      this.lciContainSellMoney.ControlAlignment = ContentAlignment.MiddleLeft;
      this.lciContainSellMoney.Location = new Point(1070, 0);
      this.lciContainSellMoney.Name = "lciContainSellMoney";
      this.lciContainSellMoney.Size = new Size(99, 26);
      this.lciContainSellMoney.TextSize = new Size(0, 0);
      this.lciContainSellMoney.TextVisible = false;
      this.lciContainSellMoney.TrimClientAreaToControl = false;
      this.lciContainSellMoneyTips.Control = (Control) this.lcContainSellMoneyTips;
      this.lciContainSellMoneyTips.ControlAlignment = ContentAlignment.MiddleLeft;
      this.lciContainSellMoneyTips.Location = new Point(1169, 0);
      this.lciContainSellMoneyTips.Name = "lciContainSellMoneyTips";
      this.lciContainSellMoneyTips.Size = new Size(20, 26);
      this.lciContainSellMoneyTips.TextSize = new Size(0, 0);
      this.lciContainSellMoneyTips.TextVisible = false;
      this.lciContainSellMoneyTips.TrimClientAreaToControl = false;
      this.emptySpaceItem8.AllowHotTrack = false;
      this.emptySpaceItem8.Location = new Point(100, 269);
      this.emptySpaceItem8.Name = "emptySpaceItem8";
      this.emptySpaceItem8.Size = new Size(976, 27);
      this.emptySpaceItem8.TextSize = new Size(0, 0);
      this.lciModifyPer.Control = (Control) this.btnModifyPer;
      this.lciModifyPer.Location = new Point(1076, 269);
      this.lciModifyPer.Name = "lciModifyPer";
      this.lciModifyPer.Size = new Size(93, 27);
      this.lciModifyPer.TextSize = new Size(0, 0);
      this.lciModifyPer.TextVisible = false;
      this.lciModifyPerTip.Control = (Control) this.labelControl3;
      this.lciModifyPerTip.ControlAlignment = ContentAlignment.MiddleCenter;
      this.lciModifyPerTip.Location = new Point(1169, 269);
      this.lciModifyPerTip.Name = "lciModifyPerTip";
      this.lciModifyPerTip.Size = new Size(20, 27);
      this.lciModifyPerTip.TextSize = new Size(0, 0);
      this.lciModifyPerTip.TextVisible = false;
      this.lciModifyPerTip.TrimClientAreaToControl = false;
      this.layoutControlItem5.Control = (Control) this.lcStatistics;
      this.layoutControlItem5.ControlAlignment = ContentAlignment.BottomCenter;
      this.layoutControlItem5.Location = new Point(0, 269);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new Size(100, 27);
      this.layoutControlItem5.TextSize = new Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      this.layoutControlItem5.TrimClientAreaToControl = false;
      this.lciNode.Control = (Control) this.cbeNode;
      this.lciNode.Location = new Point(0, 0);
      this.lciNode.Name = "lciNode";
      this.lciNode.Size = new Size(197, 26);
      this.lciNode.Text = "节点";
      this.lciNode.TextSize = new Size(36, 14);
      this.openFileDialog1.FileName = "openFileDialog1";
      this.gridView1.Name = "gridView1";
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(1250, 648);
      this.Controls.Add((Control) this.layoutControl1);
      this.Name = nameof (SmartMovePositionFrm);
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "智能调仓(信用)";
      this.layoutControl1.EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.cbeNode.Properties.EndInit();
      this.ceContainSellMoney.Properties.EndInit();
      this.ceMoveByMoney.Properties.EndInit();
      this.ceMoveByVolume.Properties.EndInit();
      this.seMoney.Properties.EndInit();
      this.panel2.ResumeLayout(false);
      this.groupTargetPosition.EndInit();
      this.groupTargetPosition.ResumeLayout(false);
      this.layoutControl3.EndInit();
      this.layoutControl3.ResumeLayout(false);
      this.seMultiple.Properties.EndInit();
      this.ceTargetCheckOther.Properties.EndInit();
      this.ceTargetCheckAll.Properties.EndInit();
      this.gridTargetPosition.EndInit();
      this.gridViewTargetPosition.EndInit();
      this.gridView2.EndInit();
      this.cbeBasket.Properties.EndInit();
      this.layoutControlGroup2.EndInit();
      this.layoutControlItem20.EndInit();
      this.layoutControlItem24.EndInit();
      this.layoutControlItem9.EndInit();
      this.layoutControlItem10.EndInit();
      this.layoutControlItem11.EndInit();
      this.layoutControlItem13.EndInit();
      this.layoutControlItem12.EndInit();
      this.lciMultiple.EndInit();
      this.layoutControlItem33.EndInit();
      this.layoutControlItem28.EndInit();
      this.layoutControlItem8.EndInit();
      this.layoutControlItem93.EndInit();
      this.emptySpaceItem9.EndInit();
      this.panel3.ResumeLayout(false);
      this.groupRunPosition.EndInit();
      this.groupRunPosition.ResumeLayout(false);
      this.layoutControl4.EndInit();
      this.layoutControl4.ResumeLayout(false);
      this.rgSmallOrderHndType_Buy.Properties.EndInit();
      this.rgSmallOrderHndType_Sell.Properties.EndInit();
      this.gridRunBasket.EndInit();
      this.gridViewRunBasket.EndInit();
      this.ceClearPosition.Properties.EndInit();
      this.ceSubPosition.Properties.EndInit();
      this.ceAddPosition.Properties.EndInit();
      this.ceNewPosition.Properties.EndInit();
      this.gridRunChild.EndInit();
      this.gridViewRunChilds.EndInit();
      this.layoutControlGroup3.EndInit();
      this.layoutControlItem15.EndInit();
      this.layoutControlItem17.EndInit();
      this.layoutControlItem18.EndInit();
      this.layoutControlItem19.EndInit();
      this.layoutControlItem21.EndInit();
      this.emptySpaceItem1.EndInit();
      this.layoutControlItem23.EndInit();
      this.layoutControlItem35.EndInit();
      this.layoutControlItem25.EndInit();
      this.layoutControlItem27.EndInit();
      this.layoutControlItem22.EndInit();
      this.layoutControlItem42.EndInit();
      this.emptySpaceItem2.EndInit();
      this.panel1.ResumeLayout(false);
      this.groupBasePosition.EndInit();
      this.groupBasePosition.ResumeLayout(false);
      this.layoutControl2.EndInit();
      this.layoutControl2.ResumeLayout(false);
      this.rgBase.Properties.EndInit();
      this.ceClearNoTarget.Properties.EndInit();
      this.seBasePercent.Properties.EndInit();
      this.ceCheckOther.Properties.EndInit();
      this.ceCheckAll.Properties.EndInit();
      this.gridBasePosition.EndInit();
      this.gridViewBasePosition.EndInit();
      this.layoutControlGroup1.EndInit();
      this.layoutControlItem4.EndInit();
      this.layoutControlItem6.EndInit();
      this.layoutControlItem7.EndInit();
      this.layoutControlItem16.EndInit();
      this.layoutControlItem14.EndInit();
      this.layoutControlItem34.EndInit();
      this.emptySpaceItem5.EndInit();
      this.emptySpaceItem3.EndInit();
      this.Root.EndInit();
      this.layoutControlItem1.EndInit();
      this.layoutControlItem3.EndInit();
      this.layoutControlItem2.EndInit();
      this.layoutControlItem26.EndInit();
      this.layoutControlItem31.EndInit();
      this.layoutControlItem32.EndInit();
      this.emptySpaceItem4.EndInit();
      this.emptySpaceItem6.EndInit();
      this.lciMoney.EndInit();
      this.lciContainSellMoney.EndInit();
      this.lciContainSellMoneyTips.EndInit();
      this.emptySpaceItem8.EndInit();
      this.lciModifyPer.EndInit();
      this.lciModifyPerTip.EndInit();
      this.layoutControlItem5.EndInit();
      this.lciNode.EndInit();
      this.gridView1.EndInit();
      this.ResumeLayout(false);
    }
  }
}
