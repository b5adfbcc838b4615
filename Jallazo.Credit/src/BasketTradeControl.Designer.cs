// Credit 一篮子交易界面的设计器部分：按股票版 BasketTradeControl 的设计器写成（同名控件同样布置），信用版独有的控件在下面创建
using System.Drawing;
namespace Jallazo.Credit
{
    partial class BasketTradeControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            basketChdPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            basketChildTradeAgianActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            basketChildTradeAgainActionBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            basketChildTradeAgainActionBtnAbleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            basketChildTradeAgainActionBtnEnAbleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            basketPriceSetCombox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            childRecordPriceTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            childRecordPriceTextCanEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            childRecordVolumeTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            mStartSetNormalOrderEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            tradeDisplayCtrl = new Jallazo.SharedControls.CreditTradeDataDisplayControl();
            tradeBtn = new DevExpress.XtraEditors.SimpleButton();
            rg_CreditSell = new DevExpress.XtraEditors.RadioGroup();
            lci_CreditSell = new DevExpress.XtraLayout.LayoutControlItem();
            gridcreditBasket = new DevExpress.XtraGrid.GridControl();
            gridControl4 = new DevExpress.XtraGrid.GridControl();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            appCreditBasketDataBingdingSource = new System.Windows.Forms.BindingSource();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            lblTradeConfi = new DevExpress.XtraEditors.LabelControl();
            CeSltAll = new DevExpress.XtraEditors.CheckEdit();
            CeUntiSlt = new DevExpress.XtraEditors.CheckEdit();
            ckeCreditSell = new DevExpress.XtraEditors.CheckEdit();
            ckeCreditBuy = new DevExpress.XtraEditors.CheckEdit();
            lblSetting = new DevExpress.XtraEditors.LabelControl();
            lciSetting = new DevExpress.XtraLayout.LayoutControlItem();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gcUser = new DevExpress.XtraEditors.GroupControl();
            gridPosition = new DevExpress.XtraGrid.GridControl();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            lblNetAsset2 = new DevExpress.XtraEditors.LabelControl();
            lcHideAsset = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            btn_SmartMovePosition = new DevExpress.XtraEditors.SimpleButton();
            appCreditPositionDataBindingSource = new System.Windows.Forms.BindingSource();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lciCalcVolume = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            spe_Price = new DevExpress.XtraEditors.SpinEdit();
            lblBasket = new DevExpress.XtraEditors.LabelControl();
            lcSmartMovePosition = new DevExpress.XtraEditors.LabelControl();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btn_RefshStatus = new DevExpress.XtraEditors.SimpleButton();
            multiLevelGridControl = new Jallazo.SharedControls.MultiLevelGridControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ckeBJ = new DevExpress.XtraEditors.CheckEdit();
            ckeSZ = new DevExpress.XtraEditors.CheckEdit();
            ckeSH = new DevExpress.XtraEditors.CheckEdit();
            ckeSell = new DevExpress.XtraEditors.CheckEdit();
            ckeBuy = new DevExpress.XtraEditors.CheckEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            cke_KRNoTrade = new DevExpress.XtraEditors.CheckEdit();
            cke_TPNoTrade = new DevExpress.XtraEditors.CheckEdit();
            cke_STNoTrade = new DevExpress.XtraEditors.CheckEdit();
            cke_DTNoTrade = new DevExpress.XtraEditors.CheckEdit();
            cke_ZTNoTrade = new DevExpress.XtraEditors.CheckEdit();
            ce_BasketUSlt = new DevExpress.XtraEditors.CheckEdit();
            ce_BasketSlt = new DevExpress.XtraEditors.CheckEdit();
            btn_RunBasket = new DevExpress.XtraEditors.SimpleButton();
            btn_StopBasket = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            gridViewBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lbl_Down = new DevExpress.XtraEditors.LabelControl();
            btn_LoadBasket = new DevExpress.XtraEditors.SimpleButton();
            btn_DelBasket = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            cbeDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeBaskets = new DevExpress.XtraEditors.ComboBoxEdit();
            btMgntBasket = new DevExpress.XtraEditors.SimpleButton();
            cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeBasketOrderPolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeBasketOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
            seBasketVolume = new DevExpress.XtraEditors.SpinEdit();
            seRatio = new DevExpress.XtraEditors.SpinEdit();
            teMoney = new DevExpress.XtraEditors.TextEdit();
            btPolicySettings = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
            lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciBasketVol = new DevExpress.XtraLayout.LayoutControlItem();
            lciRatio = new DevExpress.XtraLayout.LayoutControlItem();
            sliPercent = new DevExpress.XtraLayout.SimpleLabelItem();
            lciVolumeOrMoney = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPolicySettings = new DevExpress.XtraLayout.LayoutControlItem();
            lcDirection = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_Price = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciCalcVolumeTip = new DevExpress.XtraLayout.LayoutControlItem();
            BasketTS = new DevExpress.Utils.ToolTipController(components);
            BasketFileReader = new System.Windows.Forms.OpenFileDialog();
            imgs_topmost = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spe_Price.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ckeBJ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckeSZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckeSH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckeSell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckeBuy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cke_KRNoTrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_TPNoTrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_STNoTrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_DTNoTrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_ZTNoTrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_BasketUSlt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_BasketSlt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBasket).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem41).BeginInit();
            tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)appLiveToraOrderDataBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLiveOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem58).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeDirection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeBaskets.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbePriceType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeBasketOrderPolicy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeBasketOrderType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeInvestors.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeShareholders.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seBasketVolume.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seRatio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teMoney.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciInvestors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciShareholders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciBasketVol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRatio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sliPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciVolumeOrMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPolicySettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcDirection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Price).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_PriceTip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCalcVolumeTip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgs_topmost).BeginInit();
            SuspendLayout();
            layoutControl1.AllowCustomization = false;
            layoutControl1.BackColor = System.Drawing.Color.Transparent;
            layoutControl1.Controls.Add(lciCalcVolume);
            layoutControl1.Controls.Add(labelControl5);
            layoutControl1.Controls.Add(spe_Price);
            layoutControl1.Controls.Add(lblBasket);
            layoutControl1.Controls.Add(lcSmartMovePosition);
            layoutControl1.Controls.Add(tabPane1);
            layoutControl1.Controls.Add(labelControl4);
            layoutControl1.Controls.Add(cbeDirection);
            layoutControl1.Controls.Add(cbeBaskets);
            layoutControl1.Controls.Add(btMgntBasket);
            layoutControl1.Controls.Add(cbePriceType);
            layoutControl1.Controls.Add(cbeBasketOrderPolicy);
            layoutControl1.Controls.Add(cbeBasketOrderType);
            layoutControl1.Controls.Add(cbeInvestors);
            layoutControl1.Controls.Add(cbeShareholders);
            layoutControl1.Controls.Add(seBasketVolume);
            layoutControl1.Controls.Add(seRatio);
            layoutControl1.Controls.Add(teMoney);
            layoutControl1.Controls.Add(btPolicySettings);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1181, 701);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            lciCalcVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            lciCalcVolume.Location = new System.Drawing.Point(224, 312);
            lciCalcVolume.Name = "lciCalcVolume";
            lciCalcVolume.Size = new System.Drawing.Size(16, 16);
            lciCalcVolume.StyleController = layoutControl1;
            lciCalcVolume.TabIndex = 35;
            lciCalcVolume.Click += lciCalcVolume_Click;
            labelControl5.Location = new System.Drawing.Point(217, 193);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(23, 14);
            labelControl5.StyleController = layoutControl1;
            labelControl5.TabIndex = 28;
            labelControl5.Text = "Tick";
            spe_Price.EditValue = new decimal(new int[] {0,
            0,
            0,
            0});
            spe_Price.Location = new System.Drawing.Point(58, 187);
            spe_Price.Name = "spe_Price";
            spe_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            spe_Price.Properties.Appearance.Options.UseFont = true;
            spe_Price.Properties.Appearance.Options.UseTextOptions = true;
            spe_Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spe_Price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spe_Price.Properties.IsFloatValue = false;
            spe_Price.Properties.Mask.EditMask = "N00";
            spe_Price.Size = new System.Drawing.Size(155, 26);
            spe_Price.StyleController = layoutControl1;
            spe_Price.TabIndex = 27;
            lblBasket.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            lblBasket.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            lblBasket.Appearance.Options.UseFont = true;
            lblBasket.Appearance.Options.UseForeColor = true;
            lblBasket.Appearance.Options.UseTextOptions = true;
            lblBasket.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblBasket.Cursor = System.Windows.Forms.Cursors.Hand;
            lblBasket.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblBasket.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            lblBasket.Location = new System.Drawing.Point(83, 680);
            lblBasket.Name = "lblBasket";
            lblBasket.Size = new System.Drawing.Size(157, 14);
            lblBasket.StyleController = layoutControl1;
            lblBasket.TabIndex = 26;
            lblBasket.Text = "什么是篮子交易？";
            lblBasket.Click += lblBasket_Click;
            lcSmartMovePosition.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            lcSmartMovePosition.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            lcSmartMovePosition.Appearance.Options.UseFont = true;
            lcSmartMovePosition.Appearance.Options.UseForeColor = true;
            lcSmartMovePosition.Appearance.Options.UseTextOptions = true;
            lcSmartMovePosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lcSmartMovePosition.Cursor = System.Windows.Forms.Cursors.Hand;
            lcSmartMovePosition.Location = new System.Drawing.Point(60, 510);
            lcSmartMovePosition.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            lcSmartMovePosition.Name = "lcSmartMovePosition";
            lcSmartMovePosition.Size = new System.Drawing.Size(180, 14);
            lcSmartMovePosition.StyleController = layoutControl1;
            lcSmartMovePosition.TabIndex = 34;
            lcSmartMovePosition.Text = "快速实现目标仓位，试试智能调仓";
            tabPane1.Controls.Add(tabNavigationPage1);
            tabPane1.Controls.Add(tabNavigationPage2);
            tabPane1.Controls.Add(tabNavigationPage3);
            tabPane1.Location = new System.Drawing.Point(249, 7);
            tabPane1.Margin = new System.Windows.Forms.Padding(4);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {tabNavigationPage1,
            tabNavigationPage2,
            tabNavigationPage3});
            tabPane1.RegularSize = new System.Drawing.Size(925, 687);
            tabPane1.SelectedPage = tabNavigationPage1;
            tabPane1.Size = new System.Drawing.Size(925, 687);
            tabPane1.TabIndex = 4;
            tabPane1.Text = "tabPane1";
            tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(8, 8, 8, 1);
            tabNavigationPage1.Caption = "篮子交易";
            tabNavigationPage1.Controls.Add(layoutControl2);
            tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            tabNavigationPage1.Name = "tabNavigationPage1";
            tabNavigationPage1.Size = new System.Drawing.Size(925, 659);
            layoutControl2.Controls.Add(btn_RefshStatus);
            layoutControl2.Controls.Add(labelControl7);
            layoutControl2.Controls.Add(labelControl6);
            layoutControl2.Controls.Add(ckeBJ);
            layoutControl2.Controls.Add(ckeSZ);
            layoutControl2.Controls.Add(ckeSH);
            layoutControl2.Controls.Add(ckeSell);
            layoutControl2.Controls.Add(ckeBuy);
            layoutControl2.Controls.Add(labelControl3);
            layoutControl2.Controls.Add(layoutControl3);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(925, 659);
            layoutControl2.TabIndex = 27;
            layoutControl2.Text = "layoutControl2";
            layoutControl2.Padding = new System.Windows.Forms.Padding(0);
            btn_RefshStatus.Location = new System.Drawing.Point(843, 634);
            btn_RefshStatus.MaximumSize = new System.Drawing.Size(70, 22);
            btn_RefshStatus.MinimumSize = new System.Drawing.Size(70, 22);
            btn_RefshStatus.Name = "btn_RefshStatus";
            btn_RefshStatus.Size = new System.Drawing.Size(70, 22);
            btn_RefshStatus.StyleController = layoutControl2;
            btn_RefshStatus.TabIndex = 50;
            btn_RefshStatus.Text = "刷新";
            multiLevelGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            multiLevelGridControl.Location = new System.Drawing.Point(2, 21);
            multiLevelGridControl.Margin = new System.Windows.Forms.Padding(4);
            multiLevelGridControl.Name = "multiLevelGridControl";
            multiLevelGridControl.Size = new System.Drawing.Size(897, 285);
            multiLevelGridControl.TabIndex = 41;
            labelControl7.Location = new System.Drawing.Point(336, 638);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(40, 14);
            labelControl7.StyleController = layoutControl2;
            labelControl7.TabIndex = 48;
            labelControl7.Text = "交易所 ";
            labelControl6.Location = new System.Drawing.Point(156, 638);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(28, 14);
            labelControl6.StyleController = layoutControl2;
            labelControl6.TabIndex = 47;
            labelControl6.Text = "方向 ";
            ckeBJ.EditValue = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            // 信用版独有的事件
            basketChildTradeAgainActionBtnEdit.ButtonClick += BasketChildTradeActionAgianBtnEdit_ButtonClick;
            basketChildTradeAgainActionBtnAbleEdit.ButtonClick += BasketChildTradeActionAgianBtnEdit_ButtonClick;
            basketChildTradeAgainActionBtnEnAbleEdit.ButtonClick += BasketChildTradeActionAgianBtnEdit_ButtonClick;
            childRecordPriceTextEdit.EditValueChanging += ChildRecordPriceTextEdit_EditValueChanging;
            childRecordVolumeTextEdit.EditValueChanging += ChildRecordVolumeTextEdit_EditValueChanging;
            btn_RefshStatus.Click += btn_RefshStatus_Click;
            lblSetting.Click += lblSetting_Click;
            lblTradeConfi.Click += lblTradeConfi_Click;
            multiLevelGridControl.Load += multiLevelGridControl_Load;
            tabPane1.SelectedPageChanged += tabPane1_SelectedPageChanged;
            lcHideAsset.Click += lcHideAsset_Click;
        }

        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ckeBJ.Location = new System.Drawing.Point(496, 635);
            this.ckeBJ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ckeBJ.Name = "ckeBJ";
            this.ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckeBJ.Properties.Appearance.Options.UseForeColor = true;
            this.ckeBJ.Properties.Caption = "京市";
            this.ckeBJ.Size = new System.Drawing.Size(46, 19);
            this.ckeBJ.StyleController = this.layoutControl2;
            this.ckeBJ.TabIndex = 46;
            this.ckeSZ.EditValue = true;
            this.ckeSZ.Location = new System.Drawing.Point(438, 635);
            this.ckeSZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ckeSZ.Name = "ckeSZ";
            this.ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckeSZ.Properties.Appearance.Options.UseForeColor = true;
            this.ckeSZ.Properties.Caption = "深市";
            this.ckeSZ.Size = new System.Drawing.Size(54, 19);
            this.ckeSZ.StyleController = this.layoutControl2;
            this.ckeSZ.TabIndex = 45;
            this.ckeSH.EditValue = true;
            this.ckeSH.Location = new System.Drawing.Point(380, 635);
            this.ckeSH.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ckeSH.Name = "ckeSH";
            this.ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckeSH.Properties.Appearance.Options.UseForeColor = true;
            this.ckeSH.Properties.Caption = "沪市";
            this.ckeSH.Size = new System.Drawing.Size(54, 19);
            this.ckeSH.StyleController = this.layoutControl2;
            this.ckeSH.TabIndex = 44;
            this.ckeSell.EditValue = true;
            this.ckeSell.Location = new System.Drawing.Point(246, 635);
            this.ckeSell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ckeSell.Name = "ckeSell";
            this.ckeSell.Properties.Caption = "卖出";
            this.ckeSell.Size = new System.Drawing.Size(46, 19);
            this.ckeSell.StyleController = this.layoutControl2;
            this.ckeSell.TabIndex = 43;
            this.ckeBuy.EditValue = true;
            this.ckeBuy.Location = new System.Drawing.Point(188, 635);
            this.ckeBuy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ckeBuy.Name = "ckeBuy";
            this.ckeBuy.Properties.Caption = "买入";
            this.ckeBuy.Size = new System.Drawing.Size(54, 19);
            this.ckeBuy.StyleController = this.layoutControl2;
            this.ckeBuy.TabIndex = 42;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(585, 638);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "撤补股数:";
            this.layoutControl3.Controls.Add(this.cke_KRNoTrade);
            this.layoutControl3.Controls.Add(this.cke_TPNoTrade);
            this.layoutControl3.Controls.Add(this.cke_STNoTrade);
            this.layoutControl3.Controls.Add(this.cke_DTNoTrade);
            this.layoutControl3.Controls.Add(this.cke_ZTNoTrade);
            this.layoutControl3.Controls.Add(this.ce_BasketUSlt);
            this.layoutControl3.Controls.Add(this.ce_BasketSlt);
            this.layoutControl3.Controls.Add(this.btn_RunBasket);
            this.layoutControl3.Controls.Add(this.btn_StopBasket);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.lbl_Down);
            this.layoutControl3.Controls.Add(this.btn_LoadBasket);
            this.layoutControl3.Controls.Add(this.btn_DelBasket);
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(901, 301);
            this.layoutControl3.TabIndex = 33;
            this.layoutControl3.Text = "layoutControl3";
            this.layoutControl3.Padding = new System.Windows.Forms.Padding(0);
            this.cke_KRNoTrade.Location = new System.Drawing.Point(457, 268);
            this.cke_KRNoTrade.Name = "cke_KRNoTrade";
            this.cke_KRNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_KRNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_KRNoTrade.Properties.Caption = "跨日保留";
            this.cke_KRNoTrade.Size = new System.Drawing.Size(70, 19);
            this.cke_KRNoTrade.StyleController = this.layoutControl3;
            this.cke_KRNoTrade.TabIndex = 43;
            this.cke_KRNoTrade.Tag = "4";
            this.cke_TPNoTrade.Location = new System.Drawing.Point(383, 268);
            this.cke_TPNoTrade.Name = "cke_TPNoTrade";
            this.cke_TPNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_TPNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_TPNoTrade.Properties.Caption = "忽略停牌";
            this.cke_TPNoTrade.Size = new System.Drawing.Size(70, 19);
            this.cke_TPNoTrade.StyleController = this.layoutControl3;
            this.cke_TPNoTrade.TabIndex = 42;
            this.cke_TPNoTrade.Tag = "3";
            this.cke_STNoTrade.Location = new System.Drawing.Point(318, 268);
            this.cke_STNoTrade.Name = "cke_STNoTrade";
            this.cke_STNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_STNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_STNoTrade.Properties.Caption = "忽略ST";
            this.cke_STNoTrade.Size = new System.Drawing.Size(61, 19);
            this.cke_STNoTrade.StyleController = this.layoutControl3;
            this.cke_STNoTrade.TabIndex = 41;
            this.cke_STNoTrade.Tag = "2";
            this.cke_DTNoTrade.Location = new System.Drawing.Point(232, 268);
            this.cke_DTNoTrade.Name = "cke_DTNoTrade";
            this.cke_DTNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_DTNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_DTNoTrade.Properties.Caption = "跌停不交易";
            this.cke_DTNoTrade.Size = new System.Drawing.Size(82, 19);
            this.cke_DTNoTrade.StyleController = this.layoutControl3;
            this.cke_DTNoTrade.TabIndex = 40;
            this.cke_DTNoTrade.Tag = "1";
            this.cke_ZTNoTrade.Location = new System.Drawing.Point(146, 268);
            this.cke_ZTNoTrade.Name = "cke_ZTNoTrade";
            this.cke_ZTNoTrade.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.cke_ZTNoTrade.Properties.Appearance.Options.UseForeColor = true;
            this.cke_ZTNoTrade.Properties.Caption = "涨停不交易";
            this.cke_ZTNoTrade.Size = new System.Drawing.Size(82, 19);
            this.cke_ZTNoTrade.StyleController = this.layoutControl3;
            this.cke_ZTNoTrade.TabIndex = 39;
            this.cke_ZTNoTrade.Tag = "0";
            this.ce_BasketUSlt.Location = new System.Drawing.Point(62, 267);
            this.ce_BasketUSlt.Name = "ce_BasketUSlt";
            this.ce_BasketUSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_BasketUSlt.Properties.Appearance.Options.UseForeColor = true;
            this.ce_BasketUSlt.Properties.Caption = "反选";
            this.ce_BasketUSlt.Size = new System.Drawing.Size(46, 19);
            this.ce_BasketUSlt.StyleController = this.layoutControl3;
            this.ce_BasketUSlt.TabIndex = 38;
            this.ce_BasketSlt.Location = new System.Drawing.Point(12, 267);
            this.ce_BasketSlt.Name = "ce_BasketSlt";
            this.ce_BasketSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_BasketSlt.Properties.Appearance.Options.UseForeColor = true;
            this.ce_BasketSlt.Properties.Caption = "全选";
            this.ce_BasketSlt.Size = new System.Drawing.Size(46, 19);
            this.ce_BasketSlt.StyleController = this.layoutControl3;
            this.ce_BasketSlt.TabIndex = 37;
            this.btn_RunBasket.Location = new System.Drawing.Point(649, 267);
            this.btn_RunBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.Name = "btn_RunBasket";
            this.btn_RunBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_RunBasket.StyleController = this.layoutControl3;
            this.btn_RunBasket.TabIndex = 36;
            this.btn_RunBasket.Text = "启动";
            this.btn_StopBasket.Location = new System.Drawing.Point(703, 267);
            this.btn_StopBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.Name = "btn_StopBasket";
            this.btn_StopBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_StopBasket.StyleController = this.layoutControl3;
            this.btn_StopBasket.TabIndex = 35;
            this.btn_StopBasket.Text = "终止";
            this.labelControl2.Location = new System.Drawing.Point(873, 270);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 33;
            this.labelControl2.ToolTip = "CSV装载后为临时篮子，不在篮子列表显示";
            this.gridcreditBasket.DataSource = this.appCreditBasketDataBingdingSource;
            this.gridcreditBasket.Location = new System.Drawing.Point(12, 12);
            this.gridcreditBasket.MainView = this.gridViewBasket;
            this.gridcreditBasket.Name = "gridcreditBasket";
            this.gridcreditBasket.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemButtonEdit4, this.repositoryItemButtonEdit5});
            this.gridcreditBasket.Size = new System.Drawing.Size(877, 251);
            this.gridcreditBasket.TabIndex = 26;
            this.gridcreditBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewBasket, this.gridView4});
            this.gridViewBasket.GridControl = this.gridcreditBasket;
            this.gridViewBasket.DetailHeight = 360;
            this.gridViewBasket.FixedLineWidth = 1;
            this.gridViewBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBasket.Name = "gridViewBasket";
            this.gridViewBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasket.OptionsView.ShowGroupPanel = false;
            this.gridViewBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.OptionsView.ShowIndicator = false;
            this.gridViewBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.TopRowChanged += new System.EventHandler(this.gridViewBasket_TopRowChanged);
            this.repositoryItemButtonEdit4.AutoHeight = false;
            serializableAppearanceObject25.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            serializableAppearanceObject25.ForeColor = Color.FromArgb(212, 60, 64);
            serializableAppearanceObject25.Options.UseFont = true;
            serializableAppearanceObject25.Options.UseForeColor = true;
            serializableAppearanceObject29.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            serializableAppearanceObject29.ForeColor = Color.FromArgb(74, 144, 226);
            serializableAppearanceObject29.Options.UseFont = true;
            serializableAppearanceObject29.Options.UseForeColor = true;
            serializableAppearanceObject33.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            serializableAppearanceObject33.ForeColor = Color.Gold;
            serializableAppearanceObject33.Options.UseFont = true;
            serializableAppearanceObject33.Options.UseForeColor = true;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "撤单",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions9,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject25,
            serializableAppearanceObject26,
            serializableAppearanceObject27,
            serializableAppearanceObject28,
            "",
            0,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "改单",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions10,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject29,
            serializableAppearanceObject30,
            serializableAppearanceObject31,
            serializableAppearanceObject32,
            "",
            1,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "成交",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions11,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject33,
            serializableAppearanceObject34,
            serializableAppearanceObject35,
            serializableAppearanceObject36,
            "",
            2,
            null,
            DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit5.AutoHeight = false;
            serializableAppearanceObject37.ForeColor = Color.FromArgb(212, 60, 64);
            serializableAppearanceObject37.Options.UseForeColor = true;
            serializableAppearanceObject41.ForeColor = Color.FromArgb(74, 144, 226);
            serializableAppearanceObject41.Options.UseForeColor = true;
            serializableAppearanceObject45.ForeColor = Color.Gold;
            serializableAppearanceObject45.Options.UseForeColor = true;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "撤单",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions12,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject37,
            serializableAppearanceObject38,
            serializableAppearanceObject39,
            serializableAppearanceObject40,
            "",
            0,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "改单",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions13,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject41,
            serializableAppearanceObject42,
            serializableAppearanceObject43,
            serializableAppearanceObject44,
            "",
            1,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "成交",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions14,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject45,
            serializableAppearanceObject46,
            serializableAppearanceObject47,
            serializableAppearanceObject48,
            "",
            2,
            null,
            DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridView4.DetailHeight = 360;
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.GridControl = this.gridcreditBasket;
            this.gridView4.Name = "gridView4";
            this.lbl_Down.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Down.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lbl_Down.Appearance.Options.UseFont = true;
            this.lbl_Down.Appearance.Options.UseForeColor = true;
            this.lbl_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Down.Location = new System.Drawing.Point(821, 271);
            this.lbl_Down.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lbl_Down.Name = "lbl_Down";
            this.lbl_Down.Size = new System.Drawing.Size(48, 14);
            this.lbl_Down.StyleController = this.layoutControl3;
            this.lbl_Down.TabIndex = 32;
            this.lbl_Down.Text = "装载格式";
            this.lbl_Down.Click += new System.EventHandler(this.lbl_Down_Click);
            this.btn_LoadBasket.Location = new System.Drawing.Point(767, 267);
            this.btn_LoadBasket.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_LoadBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.Name = "btn_LoadBasket";
            this.btn_LoadBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_LoadBasket.StyleController = this.layoutControl3;
            this.btn_LoadBasket.TabIndex = 28;
            this.btn_LoadBasket.Text = "装载";
            this.btn_DelBasket.Location = new System.Drawing.Point(585, 267);
            this.btn_DelBasket.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btn_DelBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.Name = "btn_DelBasket";
            this.btn_DelBasket.Size = new System.Drawing.Size(50, 22);
            this.btn_DelBasket.StyleController = this.layoutControl3;
            this.btn_DelBasket.TabIndex = 27;
            this.btn_DelBasket.Text = "删除";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem34,
            this.layoutControlItem33,
            this.emptySpaceItem5,
            this.emptySpaceItem15,
            this.layoutControlItem14,
            this.emptySpaceItem4,
            this.layoutControlItem20,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.emptySpaceItem11});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(901, 301);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem9.Control = this.gridcreditBasket;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(881, 255);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem15.Control = this.btn_LoadBasket;
            this.layoutControlItem15.Location = new System.Drawing.Point(755, 255);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem17.Control = this.lbl_Down;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem17.Location = new System.Drawing.Point(809, 255);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.TrimClientAreaToControl = false;
            this.layoutControlItem21.Control = this.labelControl2;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem21.Location = new System.Drawing.Point(861, 255);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.TrimClientAreaToControl = false;
            this.layoutControlItem35.Control = this.ce_BasketSlt;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem35.TrimClientAreaToControl = false;
            this.layoutControlItem36.Control = this.ce_BasketUSlt;
            this.layoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem36.Location = new System.Drawing.Point(50, 255);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem36.TrimClientAreaToControl = false;
            this.layoutControlItem34.Control = this.btn_RunBasket;
            this.layoutControlItem34.Location = new System.Drawing.Point(637, 255);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItem33.Control = this.btn_StopBasket;
            this.layoutControlItem33.Location = new System.Drawing.Point(691, 255);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(519, 255);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(54, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(745, 255);
            this.emptySpaceItem15.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.Control = this.btn_DelBasket;
            this.layoutControlItem14.Location = new System.Drawing.Point(573, 255);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(627, 255);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.Control = this.cke_ZTNoTrade;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem20.Location = new System.Drawing.Point(134, 255);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            this.layoutControlItem37.Control = this.cke_DTNoTrade;
            this.layoutControlItem37.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem37.Location = new System.Drawing.Point(220, 255);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(86, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem37.TrimClientAreaToControl = false;
            this.layoutControlItem38.Control = this.cke_STNoTrade;
            this.layoutControlItem38.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem38.Location = new System.Drawing.Point(306, 255);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(65, 23);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(65, 23);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(65, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem38.TrimClientAreaToControl = false;
            this.layoutControlItem39.Control = this.cke_TPNoTrade;
            this.layoutControlItem39.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem39.Location = new System.Drawing.Point(371, 255);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem39.TrimClientAreaToControl = false;
            this.layoutControlItem40.Control = this.cke_KRNoTrade;
            this.layoutControlItem40.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem40.Location = new System.Drawing.Point(445, 255);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            this.layoutControlItem40.TrimClientAreaToControl = false;
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(100, 255);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(34, 0);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(34, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(34, 26);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.splitterItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.emptySpaceItem6,
            this.layoutControlItem26,
            this.emptySpaceItem8,
            this.layoutControlItem27,
            this.layoutControlItem16,
            this.layoutControlItem25,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.emptySpaceItem7,
            this.emptySpaceItem9,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem41});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(925, 659);
            this.layoutControlGroup1.TextVisible = false;
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(0, 305);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(905, 5);
            this.layoutControlItem5.Control = this.layoutControl3;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(905, 305);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem41.Control = this.multiLevelGridControl;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(905, 312);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7.Location = new System.Drawing.Point(50, 622);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 622);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(640, 622);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(191, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.Control = this.labelControl3;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem26.Location = new System.Drawing.Point(573, 622);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(56, 26);
            this.layoutControlItem26.Text = "自动撤补剩余数量";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.TrimClientAreaToControl = false;
            this.layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(534, 622);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(39, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(39, 8);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(39, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem27.Location = new System.Drawing.Point(629, 622);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(11, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            this.layoutControlItem27.TrimClientAreaToControl = false;
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem16.Control = this.ckeBuy;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem16.Location = new System.Drawing.Point(176, 622);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(58, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "方向：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            this.layoutControlItem25.Control = this.ckeSell;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }

        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Common.MetaData.AppToraOrderData);
            this.gridViewLiveOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn1});
            this.gridViewLiveOrder.DetailHeight = 349;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.gridColumn1.Caption = "节点号";
            this.gridColumn1.FieldName = "ServerId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(925, 659);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(905, 345);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(905, 265);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem12.Location = new System.Drawing.Point(841, 614);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(64, 25);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem13.Location = new System.Drawing.Point(777, 614);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(64, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 614);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(777, 25);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.tabNavigationPage2.Caption = "执行结果";
            this.tabNavigationPage2.Controls.Add(this.tradeDisplayCtrl);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(925, 659);
            this.tradeDisplayCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeDisplayCtrl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tradeDisplayCtrl.Name = "tradeDisplayCtrl";
            this.tradeDisplayCtrl.TabIndex = 4;
            this.tabNavigationPage3.Caption = "资产";
            this.tabNavigationPage3.Controls.Add(this.layoutControl4);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.PageVisible = false;
            this.tabNavigationPage3.Size = new System.Drawing.Size(925, 687);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(925, 687);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView1.DetailHeight = 272;
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn3.Caption = "上日结存";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "PreDeposit";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 74;
            this.gridColumn4.Caption = "总资产";
            this.gridColumn4.DisplayFormat.FormatString = "N2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "AssetTotal";
            this.gridColumn4.MinWidth = 21;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 89;
            this.gridColumn5.Caption = "总市值";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "AssetMargin";
            this.gridColumn5.MinWidth = 21;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 89;
            this.gridColumn6.Caption = "当日盈亏";
            this.gridColumn6.DisplayFormat.FormatString = "N2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "TodayProfit";
            this.gridColumn6.MinWidth = 21;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 89;
            this.gridColumn7.Caption = "可取资金";
            this.gridColumn7.DisplayFormat.FormatString = "N2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AssetWithdrawable";
            this.gridColumn7.MinWidth = 21;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 89;
            this.gridColumn8.Caption = "可用资金";
            this.gridColumn8.DisplayFormat.FormatString = "N2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "AssetAvailable";
            this.gridColumn8.MinWidth = 21;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 96;
            this.gridColumn9.Caption = "节点号";
            this.gridColumn9.FieldName = "ServerId";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 65;
            this.gridColumn10.Caption = "冻结资金";
            this.gridColumn10.DisplayFormat.FormatString = "N2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "FrozenCash";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 74;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem24,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(925, 687);
            this.layoutControlGroup4.TextVisible = false;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem24.Text = "可取资金";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(905, 598);
            this.layoutControlItem42.Text = "layoutControlItem23";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem43.Location = new System.Drawing.Point(315, 46);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(311, 23);
            this.layoutControlItem43.Text = "可用资金";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem44.CustomizationFormText = "冻结资金";
            this.layoutControlItem44.Location = new System.Drawing.Point(626, 46);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem44.Text = "冻结资金";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem45.Text = "当日盈亏";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControl5.Controls.Add(this.lcHideAsset);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Size = new System.Drawing.Size(925, 659);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            this.gridColumn12.Caption = "交易所";
            this.gridColumn12.FieldName = "ExchangeChn";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 52;
            this.gridColumn15.Caption = "当日涨跌幅";
            this.gridColumn15.DisplayFormat.FormatString = "P2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "DayPriceChangePercent";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject14.BackColor = System.Drawing.Color.Red;
            serializableAppearanceObject14.Options.UseBackColor = true;
            serializableAppearanceObject17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject17.Options.UseFont = true;
            serializableAppearanceObject17.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "波段捞金",
            -1,
            true,
            false,
            false,
            editorButtonImageOptions4,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject13,
            serializableAppearanceObject14,
            serializableAppearanceObject15,
            serializableAppearanceObject16,
            "",
            0,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "平仓",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions5,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject17,
            serializableAppearanceObject18,
            serializableAppearanceObject19,
            serializableAppearanceObject20,
            "以市价或者对手价立即卖出",
            1,
            null,
            DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemCheckEdit1.AutoHeight = false;
        }

        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn12.Caption = "交易所";
            this.gridColumn12.FieldName = "ExchangeChn";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 52;
            this.gridColumn15.Caption = "当日涨跌幅";
            this.gridColumn15.DisplayFormat.FormatString = "P2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "DayPriceChangePercent";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Red;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "波段捞金",
            -1,
            true,
            false,
            false,
            editorButtonImageOptions1,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject1,
            serializableAppearanceObject2,
            serializableAppearanceObject3,
            serializableAppearanceObject4,
            "",
            0,
            null,
            DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
            "平仓",
            -1,
            true,
            true,
            false,
            editorButtonImageOptions2,
            new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
            serializableAppearanceObject5,
            serializableAppearanceObject6,
            serializableAppearanceObject7,
            serializableAppearanceObject8,
            "以市价或者对手价立即卖出",
            1,
            null,
            DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.imageCollection1.Images.SetKeyName(0, "pin_normal.png");
            this.imageCollection1.Images.SetKeyName(1, "pin_topmost.png");
            this.imageCollection1.Images.SetKeyName(2, "down.png");
            this.imageCollection1.Images.SetKeyName(3, "up.png");
        }

        private void InitializeComponentPart5()
        {
            this.layoutControlItem58.Location = new System.Drawing.Point(831, 613);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(228, 217);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.MaximumSize = new System.Drawing.Size(12, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2, 4, 2, 1);
            this.labelControl4.Size = new System.Drawing.Size(12, 21);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 24;
            this.labelControl4.ToolTip = "篮子资金权重：股票执行数量 = （权重资金 * （股票权重/∑成分股权重））/股票停板价\r\n篮子委托份数：股票执行数量 = 股票权重数量*篮子份数\r\n当前持仓比例：股票执行数量 = 当前持仓*比例\r\n可用持仓比例：股票执行数量 = 可用持仓*比例\r\n每股委托数量：股票执行数量 = 固定数量\r\n每股委托金额：股票执行数量 = 固定金额/股票价格";
            this.cbeDirection.Location = new System.Drawing.Point(58, 127);
            this.cbeDirection.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.cbeDirection.Name = "cbeDirection";
            this.cbeDirection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDirection.Properties.Appearance.Options.UseFont = true;
            this.cbeDirection.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDirection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDirection.Size = new System.Drawing.Size(182, 26);
            this.cbeDirection.StyleController = this.layoutControl1;
            this.cbeDirection.TabIndex = 4;
            this.cbeBaskets.EnterMoveNextControl = true;
            this.cbeBaskets.Location = new System.Drawing.Point(58, 67);
            this.cbeBaskets.Name = "cbeBaskets";
            this.cbeBaskets.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBaskets.Properties.Appearance.Options.UseFont = true;
            this.cbeBaskets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBaskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBaskets.Size = new System.Drawing.Size(128, 26);
            this.cbeBaskets.StyleController = this.layoutControl1;
            this.cbeBaskets.TabIndex = 2;
            this.cbeBaskets.SelectedIndexChanged += new System.EventHandler(this.cbeBaskets_SelectedIndexChanged);
            this.btMgntBasket.Location = new System.Drawing.Point(190, 69);
            this.btMgntBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.Name = "btMgntBasket";
            this.btMgntBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btMgntBasket.Size = new System.Drawing.Size(50, 22);
            this.btMgntBasket.StyleController = this.layoutControl1;
            this.btMgntBasket.TabIndex = 6;
            this.btMgntBasket.Text = "管理";
            this.cbePriceType.EditValue = "";
            this.cbePriceType.EnterMoveNextControl = true;
            this.cbePriceType.Location = new System.Drawing.Point(58, 157);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(182, 26);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 5;
            this.cbeBasketOrderPolicy.EditValue = "";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(58, 217);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(166, 26);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl1;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            this.cbeBasketOrderType.EditValue = "";
            this.cbeBasketOrderType.EnterMoveNextControl = true;
            this.cbeBasketOrderType.Location = new System.Drawing.Point(58, 97);
            this.cbeBasketOrderType.Name = "cbeBasketOrderType";
            this.cbeBasketOrderType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBasketOrderType.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderType.Size = new System.Drawing.Size(128, 26);
            this.cbeBasketOrderType.StyleController = this.layoutControl1;
            this.cbeBasketOrderType.TabIndex = 3;
            this.cbeInvestors.EnterMoveNextControl = true;
            this.cbeInvestors.Location = new System.Drawing.Point(58, 7);
            this.cbeInvestors.Name = "cbeInvestors";
            this.cbeInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeInvestors.Properties.Appearance.Options.UseFont = true;
            this.cbeInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInvestors.Size = new System.Drawing.Size(182, 26);
            this.cbeInvestors.StyleController = this.layoutControl1;
            this.cbeInvestors.TabIndex = 0;
            this.cbeShareholders.EnterMoveNextControl = true;
            this.cbeShareholders.Location = new System.Drawing.Point(58, 37);
            this.cbeShareholders.Name = "cbeShareholders";
            this.cbeShareholders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeShareholders.Properties.Appearance.Options.UseFont = true;
            this.cbeShareholders.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeShareholders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShareholders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeShareholders.Size = new System.Drawing.Size(182, 26);
            this.cbeShareholders.StyleController = this.layoutControl1;
            this.cbeShareholders.TabIndex = 1;
            this.seBasketVolume.EditValue = new decimal(new int[] {1,
            0,
            0,
            0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(58, 247);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
            this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBasketVolume.Properties.IsFloatValue = false;
            this.seBasketVolume.Properties.Mask.EditMask = "N00";
            this.seBasketVolume.Properties.MaxValue = new decimal(new int[] {100000000,
            0,
            0,
            0});
            this.seBasketVolume.Properties.MinValue = new decimal(new int[] {1,
            0,
            0,
            0});
            this.seBasketVolume.Size = new System.Drawing.Size(182, 26);
            this.seBasketVolume.StyleController = this.layoutControl1;
            this.seBasketVolume.TabIndex = 7;
            this.seRatio.EditValue = new decimal(new int[] {50,
            0,
            0,
            0});
            this.seRatio.EnterMoveNextControl = true;
            this.seRatio.Location = new System.Drawing.Point(58, 277);
            this.seRatio.Name = "seRatio";
            this.seRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.seRatio.Properties.Appearance.Options.UseFont = true;
            this.seRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.seRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seRatio.Properties.Increment = new decimal(new int[] {10,
            0,
            0,
            0});
            this.seRatio.Properties.IsFloatValue = false;
            this.seRatio.Properties.Mask.EditMask = "N00";
            this.seRatio.Properties.MaxValue = new decimal(new int[] {100,
            0,
            0,
            0});
            this.seRatio.Size = new System.Drawing.Size(164, 26);
            this.seRatio.StyleController = this.layoutControl1;
            this.seRatio.TabIndex = 8;
            this.teMoney.EnterMoveNextControl = true;
            this.teMoney.Location = new System.Drawing.Point(58, 307);
            this.teMoney.Name = "teMoney";
            this.teMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teMoney.Properties.Appearance.Options.UseFont = true;
            this.teMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.teMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teMoney.Size = new System.Drawing.Size(162, 26);
            this.teMoney.StyleController = this.layoutControl1;
            this.teMoney.TabIndex = 9;
            this.btPolicySettings.Location = new System.Drawing.Point(190, 99);
            this.btPolicySettings.MaximumSize = new System.Drawing.Size(50, 22);
            this.btPolicySettings.MinimumSize = new System.Drawing.Size(50, 22);
            this.btPolicySettings.Name = "btPolicySettings";
        }

        private void InitializeComponentPart6()
        {
            this.btPolicySettings.Size = new System.Drawing.Size(50, 22);
            this.btPolicySettings.StyleController = this.layoutControl1;
            this.btPolicySettings.TabIndex = 19;
            this.btPolicySettings.Text = "设置";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.splitterItem1,
            this.lciInvestors,
            this.lciShareholders,
            this.emptySpaceItem3,
            this.lciBasketVol,
            this.lciRatio,
            this.sliPercent,
            this.lciVolumeOrMoney,
            this.layoutControlItem8,
            this.lciPolicySettings,
            this.lcDirection,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.lci_Price,
            this.lci_PriceTip,
            this.layoutControlItem23,
            this.emptySpaceItem10,
            this.lciCalcVolumeTip});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1181, 701);
            this.Root.TextVisible = false;
            this.lciInvestors.Control = this.cbeInvestors;
            this.lciInvestors.Location = new System.Drawing.Point(0, 0);
            this.lciInvestors.Name = "lciInvestors";
            this.lciInvestors.Size = new System.Drawing.Size(237, 30);
            this.lciInvestors.Text = "客户号";
            this.lciInvestors.TextSize = new System.Drawing.Size(48, 14);
            this.lciShareholders.Control = this.cbeShareholders;
            this.lciShareholders.Location = new System.Drawing.Point(0, 30);
            this.lciShareholders.Name = "lciShareholders";
            this.lciShareholders.Size = new System.Drawing.Size(237, 30);
            this.lciShareholders.Text = "股东代码";
            this.lciShareholders.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.Control = this.cbeBaskets;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(183, 30);
            this.layoutControlItem2.Text = "篮子名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem3.Control = this.btMgntBasket;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.Location = new System.Drawing.Point(183, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            this.layoutControlItem8.Control = this.cbeBasketOrderType;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(183, 30);
            this.layoutControlItem8.Text = "交易策略";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.lciPolicySettings.Control = this.btPolicySettings;
            this.lciPolicySettings.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPolicySettings.Location = new System.Drawing.Point(183, 90);
            this.lciPolicySettings.Name = "lciPolicySettings";
            this.lciPolicySettings.Size = new System.Drawing.Size(54, 30);
            this.lciPolicySettings.TextSize = new System.Drawing.Size(0, 0);
            this.lciPolicySettings.TextVisible = false;
            this.lciPolicySettings.TrimClientAreaToControl = false;
            this.lciPolicySettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcDirection.Control = this.cbeDirection;
            this.lcDirection.Location = new System.Drawing.Point(0, 120);
            this.lcDirection.Name = "lcDirection";
            this.lcDirection.Size = new System.Drawing.Size(237, 30);
            this.lcDirection.Text = "委托方向";
            this.lcDirection.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem4.Control = this.cbePriceType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(237, 30);
            this.layoutControlItem4.Text = "委托价格";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            this.lci_Price.Control = this.spe_Price;
            this.lci_Price.Location = new System.Drawing.Point(0, 180);
            this.lci_Price.Name = "lci_Price";
            this.lci_Price.Size = new System.Drawing.Size(210, 30);
            this.lci_Price.Text = "价格浮动";
            this.lci_Price.TextSize = new System.Drawing.Size(48, 14);
            this.lci_PriceTip.Control = this.labelControl5;
            this.lci_PriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_PriceTip.Location = new System.Drawing.Point(210, 180);
            this.lci_PriceTip.Name = "lci_PriceTip";
            this.lci_PriceTip.Size = new System.Drawing.Size(27, 30);
            this.lci_PriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lci_PriceTip.TextVisible = false;
            this.lci_PriceTip.TrimClientAreaToControl = false;
            this.layoutControlItem6.Control = this.cbeBasketOrderPolicy;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(221, 30);
            this.layoutControlItem6.Text = "下单类型";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.lciBasketVol.Control = this.seBasketVolume;
            this.lciBasketVol.Location = new System.Drawing.Point(0, 240);
            this.lciBasketVol.Name = "lciBasketVol";
            this.lciBasketVol.Size = new System.Drawing.Size(237, 30);
            this.lciBasketVol.Text = "篮子份数";
            this.lciBasketVol.TextSize = new System.Drawing.Size(48, 14);
            this.lciRatio.Control = this.seRatio;
            this.lciRatio.Location = new System.Drawing.Point(0, 270);
            this.lciRatio.Name = "lciRatio";
            this.lciRatio.Size = new System.Drawing.Size(219, 30);
            this.lciRatio.Text = "比例";
            this.lciRatio.TextSize = new System.Drawing.Size(48, 14);
            this.sliPercent.AllowHotTrack = false;
            this.sliPercent.CustomizationFormText = "元";
            this.sliPercent.Location = new System.Drawing.Point(219, 270);
            this.sliPercent.MaxSize = new System.Drawing.Size(18, 17);
            this.sliPercent.MinSize = new System.Drawing.Size(18, 17);
            this.sliPercent.Name = "sliPercent";
            this.sliPercent.Size = new System.Drawing.Size(18, 30);
            this.sliPercent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sliPercent.Text = "%";
            this.sliPercent.TextSize = new System.Drawing.Size(48, 14);
            this.lciVolumeOrMoney.Control = this.teMoney;
            this.lciVolumeOrMoney.Location = new System.Drawing.Point(0, 300);
            this.lciVolumeOrMoney.Name = "lciVolumeOrMoney";
            this.lciVolumeOrMoney.Size = new System.Drawing.Size(217, 30);
            this.lciVolumeOrMoney.Text = "权重金额";
            this.lciVolumeOrMoney.TextSize = new System.Drawing.Size(48, 14);
            this.lciCalcVolumeTip.Control = this.lciCalcVolume;
            this.lciCalcVolumeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCalcVolumeTip.Location = new System.Drawing.Point(217, 300);
            this.lciCalcVolumeTip.Name = "lciCalcVolumeTip";
            this.lciCalcVolumeTip.Size = new System.Drawing.Size(20, 30);
            this.lciCalcVolumeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciCalcVolumeTip.TextVisible = false;
            this.lciCalcVolumeTip.TrimClientAreaToControl = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 360);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(79, 81);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(237, 109);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 469);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(237, 34);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 503);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(53, 18);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.Control = this.lcSmartMovePosition;
            this.layoutControlItem23.Location = new System.Drawing.Point(53, 503);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 18);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(184, 18);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(184, 18);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 521);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(237, 152);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(237, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 691);
            this.layoutControlItem10.Control = this.labelControl4;
            this.layoutControlItem10.Location = new System.Drawing.Point(221, 210);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(16, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem1.Control = this.tabPane1;
            this.layoutControlItem1.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(929, 691);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.BasketTS.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.BasketTS_GetActiveObjectInfo);
            this.BasketFileReader.FileName = "openFileDialog1";
            this.BasketFileReader.RestoreDirectory = true;
            this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            this.imgs_topmost.Images.SetKeyName(2, "down.png");
            this.imgs_topmost.Images.SetKeyName(3, "up.png");
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BasketTradeControl";
            this.Size = new System.Drawing.Size(1181, 701);
            this.VisibleChanged += new System.EventHandler(this.BasketTradeControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spe_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckeBJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeSZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeSH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckeBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cke_KRNoTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_TPNoTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_STNoTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_DTNoTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cke_ZTNoTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BasketUSlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BasketSlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBaskets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeOrMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPolicySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_PriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCalcVolumeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
