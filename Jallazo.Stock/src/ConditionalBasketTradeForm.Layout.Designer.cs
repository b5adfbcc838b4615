namespace Jallazo.Stock
{
    public partial class ConditionalBasketTradeForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IConditionalBasketTradeView<BizAdapter.ConditionalBasketPresenter>
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalBasketTradeForm));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ceAutoAdjustIncrease = new DevExpress.XtraEditors.CheckEdit();
            this.lcIncrease = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondBasePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_NALL = new DevExpress.XtraEditors.CheckEdit();
            this.ck_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnInitSell = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teOrderPice = new DevExpress.XtraEditors.TextEdit();
            this.btnInitBuy = new DevExpress.XtraEditors.SimpleButton();
            this.gridBasket = new DevExpress.XtraGrid.GridControl();
            this.appConditionalDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltigger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colCondPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colContionPecent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTigerPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTigger2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondion2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colContionPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colOrderPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPositionHoldingCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbeBaskets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btMgntBasket = new DevExpress.XtraEditors.SimpleButton();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbeOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seBasketVolume = new DevExpress.XtraEditors.SpinEdit();
            this.seRatio = new DevExpress.XtraEditors.SpinEdit();
            this.teMoney = new DevExpress.XtraEditors.TextEdit();
            this.cbeBasketOrderPolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceCrossTrans = new DevExpress.XtraEditors.CheckEdit();
            this.ceBrokenTrans = new DevExpress.XtraEditors.CheckEdit();
            this.ceReboundBuyTrans = new DevExpress.XtraEditors.CheckEdit();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seBrokenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seReboundBrokenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seReboundPrice = new DevExpress.XtraEditors.SpinEdit();
            this.ceReboundSellTrans = new DevExpress.XtraEditors.CheckEdit();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciBuyOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSellOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSCTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSCCSTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciXPTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciXPCSTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFTMRTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHLMCTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFTHL2Tip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFDLMCSTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSCCSSMTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciXPCSSMTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFTHLSM2Tip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFTHLSMTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTip2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIncrease = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncrease = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncreaseTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketVol = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRatio = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeOrMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appConditionalDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBaskets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundBuyTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundSellTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSellOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCCSTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPCSTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTMRTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHLMCTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHL2Tip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFDLMCSTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCCSSMTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPCSSMTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHLSM2Tip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHLSMTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeOrMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcLine3);
            this.layoutControl1.Controls.Add(this.labelControl13);
            this.layoutControl1.Controls.Add(this.labelControl12);
            this.layoutControl1.Controls.Add(this.lcLine1);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.ceAutoAdjustIncrease);
            this.layoutControl1.Controls.Add(this.lcIncrease);
            this.layoutControl1.Controls.Add(this.cbeCondBasePriceType);
            this.layoutControl1.Controls.Add(this.ck_NALL);
            this.layoutControl1.Controls.Add(this.ck_ALL);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.btnCancle);
            this.layoutControl1.Controls.Add(this.btnOrder);
            this.layoutControl1.Controls.Add(this.btnInitSell);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.teOrderPice);
            this.layoutControl1.Controls.Add(this.btnInitBuy);
            this.layoutControl1.Controls.Add(this.gridBasket);
            this.layoutControl1.Controls.Add(this.cbeBaskets);
            this.layoutControl1.Controls.Add(this.btMgntBasket);
            this.layoutControl1.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl1.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl1.Controls.Add(this.teTriggerPrice);
            this.layoutControl1.Controls.Add(this.cbeOrderType);
            this.layoutControl1.Controls.Add(this.seBasketVolume);
            this.layoutControl1.Controls.Add(this.seRatio);
            this.layoutControl1.Controls.Add(this.teMoney);
            this.layoutControl1.Controls.Add(this.cbeBasketOrderPolicy);
            this.layoutControl1.Controls.Add(this.ceCrossTrans);
            this.layoutControl1.Controls.Add(this.ceBrokenTrans);
            this.layoutControl1.Controls.Add(this.ceReboundBuyTrans);
            this.layoutControl1.Controls.Add(this.seCrossPrice);
            this.layoutControl1.Controls.Add(this.seBrokenPrice);
            this.layoutControl1.Controls.Add(this.seReboundBrokenPrice);
            this.layoutControl1.Controls.Add(this.seReboundPrice);
            this.layoutControl1.Controls.Add(this.ceReboundSellTrans);
            this.layoutControl1.Controls.Add(this.sePriceTicks);
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.lcLine2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1270, 628);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(10, 473);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(317, 1);
            this.lcLine3.StyleController = this.layoutControl1;
            this.lcLine3.TabIndex = 54;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(10, 403);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(317, 14);
            this.labelControl13.StyleController = this.layoutControl1;
            this.labelControl13.TabIndex = 53;
            this.labelControl13.Text = "委托设置";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(10, 107);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(317, 14);
            this.labelControl12.StyleController = this.layoutControl1;
            this.labelControl12.TabIndex = 52;
            this.labelControl12.Text = "触发设置";
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(10, 89);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(317, 1);
            this.lcLine1.StyleController = this.layoutControl1;
            this.lcLine1.TabIndex = 50;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(311, 492);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 46;
            this.labelControl9.ToolTip = "以普通股票的停板调整其他股票的比例。ST股为比例的一半，\r\n创业板、科创板为比例的2倍；\r\n例如：\r\n普通：最新价≤【指定价格】涨幅 【-0.8】%\r\nS" +
    "T：最新价≤【指定价格】 涨幅 【-0.4】%\r\n创业板、科创板：最新价≤【指定价格】涨幅 【-1.6】%";
            // 
            // ceAutoAdjustIncrease
            // 
            this.ceAutoAdjustIncrease.Location = new System.Drawing.Point(10, 491);
            this.ceAutoAdjustIncrease.Name = "ceAutoAdjustIncrease";
            this.ceAutoAdjustIncrease.Properties.AllowFocused = false;
            this.ceAutoAdjustIncrease.Properties.Caption = "根据停板自动调整涨幅";
            this.ceAutoAdjustIncrease.Size = new System.Drawing.Size(297, 19);
            this.ceAutoAdjustIncrease.StyleController = this.layoutControl1;
            this.ceAutoAdjustIncrease.TabIndex = 45;
            // 
            // lcIncrease
            // 
            this.lcIncrease.Location = new System.Drawing.Point(96, 155);
            this.lcIncrease.Name = "lcIncrease";
            this.lcIncrease.Size = new System.Drawing.Size(46, 14);
            this.lcIncrease.StyleController = this.layoutControl1;
            this.lcIncrease.TabIndex = 44;
            this.lcIncrease.Text = "涨幅(%)";
            // 
            // cbeCondBasePriceType
            // 
            this.cbeCondBasePriceType.EditValue = "";
            this.cbeCondBasePriceType.Location = new System.Drawing.Point(211, 125);
            this.cbeCondBasePriceType.Name = "cbeCondBasePriceType";
            this.cbeCondBasePriceType.Properties.AllowFocused = false;
            this.cbeCondBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeCondBasePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondBasePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondBasePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeCondBasePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondBasePriceType.Size = new System.Drawing.Size(116, 22);
            this.cbeCondBasePriceType.StyleController = this.layoutControl1;
            this.cbeCondBasePriceType.TabIndex = 43;
            // 
            // ck_NALL
            // 
            this.ck_NALL.Location = new System.Drawing.Point(381, 596);
            this.ck_NALL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_NALL.Name = "ck_NALL";
            this.ck_NALL.Properties.AllowFocused = false;
            this.ck_NALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_NALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_NALL.Properties.Caption = "反选";
            this.ck_NALL.Size = new System.Drawing.Size(47, 19);
            this.ck_NALL.StyleController = this.layoutControl1;
            this.ck_NALL.TabIndex = 42;
            this.ck_NALL.CheckedChanged += new System.EventHandler(this.ck_NALL_CheckedChanged);
            // 
            // ck_ALL
            // 
            this.ck_ALL.EditValue = true;
            this.ck_ALL.Location = new System.Drawing.Point(331, 596);
            this.ck_ALL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_ALL.Name = "ck_ALL";
            this.ck_ALL.Properties.AllowFocused = false;
            this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_ALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_ALL.Properties.Caption = "全选";
            this.ck_ALL.Size = new System.Drawing.Size(46, 19);
            this.ck_ALL.StyleController = this.layoutControl1;
            this.ck_ALL.TabIndex = 41;
            this.ck_ALL.CheckedChanged += new System.EventHandler(this.ck_ALL_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(1139, 596);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnDelete.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 22);
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.TabIndex = 40;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(291, 363);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 39;
            this.labelControl7.Text = "%执行";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(291, 337);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "%之后";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(279, 259);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "%后执行";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(279, 207);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "%后执行";
            // 
            // btnCancle
            // 
            this.btnCancle.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancle.Appearance.Options.UseFont = true;
            this.btnCancle.Location = new System.Drawing.Point(1193, 596);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(50, 22);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 35;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.Appearance.Options.UseFont = true;
            this.btnOrder.Location = new System.Drawing.Point(1085, 596);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrder.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnOrder.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(50, 22);
            this.btnOrder.StyleController = this.layoutControl1;
            this.btnOrder.TabIndex = 34;
            this.btnOrder.Text = "委托";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnInitSell
            // 
            this.btnInitSell.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInitSell.Appearance.Options.UseFont = true;
            this.btnInitSell.Location = new System.Drawing.Point(10, 578);
            this.btnInitSell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInitSell.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnInitSell.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnInitSell.Name = "btnInitSell";
            this.btnInitSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnInitSell.Size = new System.Drawing.Size(317, 30);
            this.btnInitSell.StyleController = this.layoutControl1;
            this.btnInitSell.TabIndex = 33;
            this.btnInitSell.Text = "生成卖出篮子";
            this.btnInitSell.Click += new System.EventHandler(this.btnInitSell_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(315, 15);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "%";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(315, 425);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "%";
            // 
            // teOrderPice
            // 
            this.teOrderPice.Location = new System.Drawing.Point(251, 421);
            this.teOrderPice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.teOrderPice.Name = "teOrderPice";
            this.teOrderPice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teOrderPice.Size = new System.Drawing.Size(60, 22);
            this.teOrderPice.StyleController = this.layoutControl1;
            this.teOrderPice.TabIndex = 30;
            // 
            // btnInitBuy
            // 
            this.btnInitBuy.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInitBuy.Appearance.Options.UseFont = true;
            this.btnInitBuy.Location = new System.Drawing.Point(10, 534);
            this.btnInitBuy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInitBuy.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnInitBuy.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnInitBuy.Name = "btnInitBuy";
            this.btnInitBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnInitBuy.Size = new System.Drawing.Size(317, 30);
            this.btnInitBuy.StyleController = this.layoutControl1;
            this.btnInitBuy.TabIndex = 28;
            this.btnInitBuy.Text = "生成买入篮子";
            this.btnInitBuy.Click += new System.EventHandler(this.btnInitBuy_Click);
            // 
            // gridBasket
            // 
            this.gridBasket.DataSource = this.appConditionalDataSource;
            this.gridBasket.Location = new System.Drawing.Point(331, -67);
            this.gridBasket.MainView = this.gridViewBasket;
            this.gridBasket.Name = "gridBasket";
            this.gridBasket.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemCheckEdit1});
            this.gridBasket.Size = new System.Drawing.Size(912, 659);
            this.gridBasket.TabIndex = 27;
            this.gridBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasket,
            this.gridView4});
            // 
            // appConditionalDataSource
            // 
            this.appConditionalDataSource.DataSource = typeof(Common.MetaData.AppContitonBasketOrderData);
            // 
            // gridViewBasket
            // 
            this.gridViewBasket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.colStockName,
            this.gridColumn1,
            this.colDirection,
            this.colOrderType,
            this.coltigger,
            this.colCondPriceType,
            this.colContionPecent,
            this.colTigerPrice,
            this.colTigger2,
            this.colCondion2,
            this.colContionPrice2,
            this.colPriceType,
            this.colOrderPrice,
            this.gridColumn4,
            this.colVolume,
            this.colPositionHoldingCostPrice,
            this.colPositionCostPrice});
            this.gridViewBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBasket.GridControl = this.gridBasket;
            this.gridViewBasket.Name = "gridViewBasket";
            this.gridViewBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasket.OptionsView.ShowGroupPanel = false;
            this.gridViewBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.OptionsView.ShowIndicator = false;
            this.gridViewBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBasket.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewBasket_CustomDrawCell);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.FieldName = "Selected";
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colStockName
            // 
            this.colStockName.Caption = "股票代码";
            this.colStockName.FieldName = "SecurityID";
            this.colStockName.MinWidth = 22;
            this.colStockName.Name = "colStockName";
            this.colStockName.OptionsColumn.AllowEdit = false;
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 1;
            this.colStockName.Width = 66;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "股票名称";
            this.gridColumn1.FieldName = "SecurityName";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 66;
            // 
            // colDirection
            // 
            this.colDirection.Caption = "委托方向";
            this.colDirection.FieldName = "Direction";
            this.colDirection.MinWidth = 22;
            this.colDirection.Name = "colDirection";
            this.colDirection.OptionsColumn.AllowEdit = false;
            this.colDirection.Visible = true;
            this.colDirection.VisibleIndex = 3;
            this.colDirection.Width = 66;
            // 
            // colOrderType
            // 
            this.colOrderType.Caption = "策略类型";
            this.colOrderType.FieldName = "OrderType";
            this.colOrderType.MinWidth = 22;
            this.colOrderType.Name = "colOrderType";
            this.colOrderType.OptionsColumn.AllowEdit = false;
            this.colOrderType.Visible = true;
            this.colOrderType.VisibleIndex = 4;
            this.colOrderType.Width = 66;
            // 
            // coltigger
            // 
            this.coltigger.Caption = "触发条件";
            this.coltigger.ColumnEdit = this.repositoryItemComboBox2;
            this.coltigger.FieldName = "ContionOrderTypeStr";
            this.coltigger.MinWidth = 22;
            this.coltigger.Name = "coltigger";
            this.coltigger.Visible = true;
            this.coltigger.VisibleIndex = 5;
            this.coltigger.Width = 66;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colCondPriceType
            // 
            this.colCondPriceType.Caption = "基准价格";
            this.colCondPriceType.ColumnEdit = this.repositoryItemComboBox3;
            this.colCondPriceType.FieldName = "CondBasePriceTypeStr";
            this.colCondPriceType.Name = "colCondPriceType";
            this.colCondPriceType.Visible = true;
            this.colCondPriceType.VisibleIndex = 6;
            this.colCondPriceType.Width = 66;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox3.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox3_EditValueChanged);
            // 
            // colContionPecent
            // 
            this.colContionPecent.Caption = "涨幅/浮动比例";
            this.colContionPecent.ColumnEdit = this.repositoryItemTextEdit4;
            this.colContionPecent.FieldName = "ContionPecent";
            this.colContionPecent.MinWidth = 22;
            this.colContionPecent.Name = "colContionPecent";
            this.colContionPecent.Visible = true;
            this.colContionPecent.VisibleIndex = 7;
            this.colContionPecent.Width = 66;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit4.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit4_EditValueChanged);
            // 
            // colTigerPrice
            // 
            this.colTigerPrice.Caption = "触发价格";
            this.colTigerPrice.ColumnEdit = this.repositoryItemTextEdit1;
            this.colTigerPrice.FieldName = "ContionPrice";
            this.colTigerPrice.MinWidth = 22;
            this.colTigerPrice.Name = "colTigerPrice";
            this.colTigerPrice.Visible = true;
            this.colTigerPrice.VisibleIndex = 8;
            this.colTigerPrice.Width = 66;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit1_EditValueChanged);
            // 
            // colTigger2
            // 
            this.colTigger2.Caption = "辅条件";
            this.colTigger2.FieldName = "ContionOrderTypeStr2";
            this.colTigger2.MinWidth = 22;
            this.colTigger2.Name = "colTigger2";
            this.colTigger2.OptionsColumn.AllowEdit = false;
            this.colTigger2.Width = 80;
            // 
            // colCondion2
            // 
            this.colCondion2.Caption = "辅触发涨幅(%)";
            this.colCondion2.ColumnEdit = this.repositoryItemTextEdit5;
            this.colCondion2.FieldName = "ContionPecent2";
            this.colCondion2.MinWidth = 22;
            this.colCondion2.Name = "colCondion2";
            this.colCondion2.Width = 80;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            this.repositoryItemTextEdit5.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit5_EditValueChanged);
            // 
            // colContionPrice2
            // 
            this.colContionPrice2.Caption = "辅触发价格";
            this.colContionPrice2.ColumnEdit = this.repositoryItemTextEdit6;
            this.colContionPrice2.FieldName = "ContionPrice2";
            this.colContionPrice2.MinWidth = 22;
            this.colContionPrice2.Name = "colContionPrice2";
            this.colContionPrice2.Width = 80;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            this.repositoryItemTextEdit6.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit6_EditValueChanged);
            // 
            // colPriceType
            // 
            this.colPriceType.Caption = "委托报价";
            this.colPriceType.ColumnEdit = this.repositoryItemComboBox1;
            this.colPriceType.FieldName = "OrderPriceType";
            this.colPriceType.MinWidth = 22;
            this.colPriceType.Name = "colPriceType";
            this.colPriceType.Visible = true;
            this.colPriceType.VisibleIndex = 9;
            this.colPriceType.Width = 66;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemComboBox1.DropDownRows = 3;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "市价",
            "涨跌停价",
            "限价"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox1_EditValueChanged);
            // 
            // colOrderPrice
            // 
            this.colOrderPrice.Caption = "价格/保护价";
            this.colOrderPrice.ColumnEdit = this.repositoryItemTextEdit2;
            this.colOrderPrice.FieldName = "OrderPrice";
            this.colOrderPrice.MinWidth = 22;
            this.colOrderPrice.Name = "colOrderPrice";
            this.colOrderPrice.Visible = true;
            this.colOrderPrice.VisibleIndex = 10;
            this.colOrderPrice.Width = 66;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTextEdit2_MouseMove);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "价格浮动tick数";
            this.gridColumn4.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn4.FieldName = "PriceTicks";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 66;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
            // 
            // colVolume
            // 
            this.colVolume.Caption = "委托数量";
            this.colVolume.ColumnEdit = this.repositoryItemTextEdit3;
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 22;
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 12;
            this.colVolume.Width = 70;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit3.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colPositionHoldingCostPrice
            // 
            this.colPositionHoldingCostPrice.Caption = "摊薄成本";
            this.colPositionHoldingCostPrice.FieldName = "PositionHoldingCostPrice";
            this.colPositionHoldingCostPrice.Name = "colPositionHoldingCostPrice";
            this.colPositionHoldingCostPrice.OptionsColumn.AllowEdit = false;
            this.colPositionHoldingCostPrice.Visible = true;
            this.colPositionHoldingCostPrice.VisibleIndex = 13;
            // 
            // colPositionCostPrice
            // 
            this.colPositionCostPrice.Caption = "开仓成本价";
            this.colPositionCostPrice.FieldName = "PositionCostPrice";
            this.colPositionCostPrice.Name = "colPositionCostPrice";
            this.colPositionCostPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCostPrice.Visible = true;
            this.colPositionCostPrice.VisibleIndex = 14;
            this.colPositionCostPrice.Width = 80;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseFont = true;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            serializableAppearanceObject13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject17.Options.UseForeColor = true;
            serializableAppearanceObject21.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject21.Options.UseForeColor = true;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridBasket;
            this.gridView4.Name = "gridView4";
            // 
            // cbeBaskets
            // 
            this.cbeBaskets.EnterMoveNextControl = true;
            this.cbeBaskets.Location = new System.Drawing.Point(96, -67);
            this.cbeBaskets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBaskets.Name = "cbeBaskets";
            this.cbeBaskets.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeBaskets.Properties.Appearance.Options.UseFont = true;
            this.cbeBaskets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBaskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeBaskets.Size = new System.Drawing.Size(178, 22);
            this.cbeBaskets.StyleController = this.layoutControl1;
            this.cbeBaskets.TabIndex = 2;
            this.cbeBaskets.SelectedIndexChanged += new System.EventHandler(this.cbeBaskets_SelectedIndexChanged);
            // 
            // btMgntBasket
            // 
            this.btMgntBasket.Location = new System.Drawing.Point(278, -67);
            this.btMgntBasket.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btMgntBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.Name = "btMgntBasket";
            this.btMgntBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btMgntBasket.Size = new System.Drawing.Size(50, 22);
            this.btMgntBasket.StyleController = this.layoutControl1;
            this.btMgntBasket.TabIndex = 6;
            this.btMgntBasket.Text = "设置";
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(96, 125);
            this.cbeTriggerPriceType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(111, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl1;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.EditValue = "五档价";
            this.cbeOrderPriceType.Location = new System.Drawing.Point(96, 421);
            this.cbeOrderPriceType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeOrderPriceType.Properties.Items.AddRange(new object[] {
            "五档价",
            "涨跌停价",
            "固定涨跌幅价"});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(151, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl1;
            this.cbeOrderPriceType.TabIndex = 11;
            this.cbeOrderPriceType.SelectedIndexChanged += new System.EventHandler(this.cbeOrderPriceType_SelectedIndexChanged);
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(146, 151);
            this.teTriggerPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTriggerPrice.Size = new System.Drawing.Size(181, 22);
            this.teTriggerPrice.StyleController = this.layoutControl1;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // cbeOrderType
            // 
            this.cbeOrderType.EditValue = "";
            this.cbeOrderType.Location = new System.Drawing.Point(96, 63);
            this.cbeOrderType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeOrderType.Name = "cbeOrderType";
            this.cbeOrderType.Properties.AllowFocused = false;
            this.cbeOrderType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeOrderType.Properties.Items.AddRange(new object[] {
            "止盈单",
            "止损单"});
            this.cbeOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderType.Size = new System.Drawing.Size(231, 22);
            this.cbeOrderType.StyleController = this.layoutControl1;
            this.cbeOrderType.TabIndex = 23;
            this.cbeOrderType.SelectedIndexChanged += new System.EventHandler(this.cbeOrderType_SelectedIndexChanged);
            // 
            // seBasketVolume
            // 
            this.seBasketVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(96, -15);
            this.seBasketVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
            this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seBasketVolume.Properties.IsFloatValue = false;
            this.seBasketVolume.Properties.Mask.EditMask = "N00";
            this.seBasketVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seBasketVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.Size = new System.Drawing.Size(231, 22);
            this.seBasketVolume.StyleController = this.layoutControl1;
            this.seBasketVolume.TabIndex = 7;
            // 
            // seRatio
            // 
            this.seRatio.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.seRatio.EnterMoveNextControl = true;
            this.seRatio.Location = new System.Drawing.Point(96, 11);
            this.seRatio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seRatio.Name = "seRatio";
            this.seRatio.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seRatio.Properties.Appearance.Options.UseFont = true;
            this.seRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.seRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seRatio.Properties.IsFloatValue = false;
            this.seRatio.Properties.Mask.EditMask = "N00";
            this.seRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seRatio.Size = new System.Drawing.Size(215, 22);
            this.seRatio.StyleController = this.layoutControl1;
            this.seRatio.TabIndex = 8;
            // 
            // teMoney
            // 
            this.teMoney.EnterMoveNextControl = true;
            this.teMoney.Location = new System.Drawing.Point(96, 37);
            this.teMoney.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teMoney.Name = "teMoney";
            this.teMoney.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teMoney.Properties.Appearance.Options.UseFont = true;
            this.teMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.teMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teMoney.Size = new System.Drawing.Size(231, 22);
            this.teMoney.StyleController = this.layoutControl1;
            this.teMoney.TabIndex = 9;
            // 
            // cbeBasketOrderPolicy
            // 
            this.cbeBasketOrderPolicy.EditValue = "";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(96, -41);
            this.cbeBasketOrderPolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(231, 22);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl1;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            // 
            // ceCrossTrans
            // 
            this.ceCrossTrans.EditValue = true;
            this.ceCrossTrans.Location = new System.Drawing.Point(10, 177);
            this.ceCrossTrans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceCrossTrans.Name = "ceCrossTrans";
            this.ceCrossTrans.Properties.AllowFocused = false;
            this.ceCrossTrans.Properties.Caption = "上穿买卖";
            this.ceCrossTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.ceCrossTrans.Properties.RadioGroupIndex = 1;
            this.ceCrossTrans.Size = new System.Drawing.Size(317, 22);
            this.ceCrossTrans.StyleController = this.layoutControl1;
            this.ceCrossTrans.TabIndex = 14;
            this.ceCrossTrans.CheckedChanged += new System.EventHandler(this.ceCrossTrans_CheckedChanged);
            // 
            // ceBrokenTrans
            // 
            this.ceBrokenTrans.Location = new System.Drawing.Point(10, 229);
            this.ceBrokenTrans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceBrokenTrans.Name = "ceBrokenTrans";
            this.ceBrokenTrans.Properties.AllowFocused = false;
            this.ceBrokenTrans.Properties.Caption = "下破买卖";
            this.ceBrokenTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.ceBrokenTrans.Properties.RadioGroupIndex = 1;
            this.ceBrokenTrans.Size = new System.Drawing.Size(317, 22);
            this.ceBrokenTrans.StyleController = this.layoutControl1;
            this.ceBrokenTrans.TabIndex = 15;
            this.ceBrokenTrans.TabStop = false;
            this.ceBrokenTrans.CheckedChanged += new System.EventHandler(this.ceBrokenTrans_CheckedChanged);
            // 
            // ceReboundBuyTrans
            // 
            this.ceReboundBuyTrans.Location = new System.Drawing.Point(10, 281);
            this.ceReboundBuyTrans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceReboundBuyTrans.Name = "ceReboundBuyTrans";
            this.ceReboundBuyTrans.Properties.AllowFocused = false;
            this.ceReboundBuyTrans.Properties.Caption = "反弹买入";
            this.ceReboundBuyTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.ceReboundBuyTrans.Properties.RadioGroupIndex = 1;
            this.ceReboundBuyTrans.Size = new System.Drawing.Size(317, 22);
            this.ceReboundBuyTrans.StyleController = this.layoutControl1;
            this.ceReboundBuyTrans.TabIndex = 16;
            this.ceReboundBuyTrans.TabStop = false;
            this.ceReboundBuyTrans.CheckedChanged += new System.EventHandler(this.ceReboundBuyTrans_CheckedChanged);
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(97, 203);
            this.seCrossPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seCrossPrice.Name = "seCrossPrice";
            this.seCrossPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seCrossPrice.Properties.Appearance.Options.UseFont = true;
            this.seCrossPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seCrossPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCrossPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seCrossPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCrossPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seCrossPrice.Properties.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.seCrossPrice.Size = new System.Drawing.Size(179, 22);
            this.seCrossPrice.StyleController = this.layoutControl1;
            this.seCrossPrice.TabIndex = 17;
            // 
            // seBrokenPrice
            // 
            this.seBrokenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBrokenPrice.Location = new System.Drawing.Point(97, 255);
            this.seBrokenPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seBrokenPrice.Name = "seBrokenPrice";
            this.seBrokenPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBrokenPrice.Properties.Appearance.Options.UseFont = true;
            this.seBrokenPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seBrokenPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBrokenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seBrokenPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBrokenPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seBrokenPrice.Properties.MinValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            -2147483648});
            this.seBrokenPrice.Size = new System.Drawing.Size(179, 22);
            this.seBrokenPrice.StyleController = this.layoutControl1;
            this.seBrokenPrice.TabIndex = 19;
            // 
            // seReboundBrokenPrice
            // 
            this.seReboundBrokenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundBrokenPrice.Location = new System.Drawing.Point(97, 359);
            this.seReboundBrokenPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seReboundBrokenPrice.Name = "seReboundBrokenPrice";
            this.seReboundBrokenPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundBrokenPrice.Properties.Appearance.Options.UseFont = true;
            this.seReboundBrokenPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundBrokenPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundBrokenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seReboundBrokenPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundBrokenPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seReboundBrokenPrice.Properties.MinValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.seReboundBrokenPrice.Size = new System.Drawing.Size(191, 22);
            this.seReboundBrokenPrice.StyleController = this.layoutControl1;
            this.seReboundBrokenPrice.TabIndex = 21;
            // 
            // seReboundPrice
            // 
            this.seReboundPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundPrice.Location = new System.Drawing.Point(97, 333);
            this.seReboundPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.seReboundPrice.Name = "seReboundPrice";
            this.seReboundPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundPrice.Properties.Appearance.Options.UseFont = true;
            this.seReboundPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.seReboundPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seReboundPrice.Properties.MinValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.seReboundPrice.Size = new System.Drawing.Size(191, 22);
            this.seReboundPrice.StyleController = this.layoutControl1;
            this.seReboundPrice.TabIndex = 23;
            // 
            // ceReboundSellTrans
            // 
            this.ceReboundSellTrans.Location = new System.Drawing.Point(10, 307);
            this.ceReboundSellTrans.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceReboundSellTrans.Name = "ceReboundSellTrans";
            this.ceReboundSellTrans.Properties.AllowFocused = false;
            this.ceReboundSellTrans.Properties.Caption = "回落卖出";
            this.ceReboundSellTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton2;
            this.ceReboundSellTrans.Properties.RadioGroupIndex = 1;
            this.ceReboundSellTrans.Size = new System.Drawing.Size(317, 22);
            this.ceReboundSellTrans.StyleController = this.layoutControl1;
            this.ceReboundSellTrans.TabIndex = 21;
            this.ceReboundSellTrans.TabStop = false;
            this.ceReboundSellTrans.CheckedChanged += new System.EventHandler(this.ceReboundSellTrans_CheckedChanged);
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(96, 447);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(196, 22);
            this.sePriceTicks.StyleController = this.layoutControl1;
            this.sePriceTicks.TabIndex = 35;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(296, 447);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(31, 17);
            this.labelControl10.StyleController = this.layoutControl1;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "个tick";
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(10, 385);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(317, 1);
            this.lcLine2.StyleController = this.layoutControl1;
            this.lcLine2.TabIndex = 48;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lciTriggerPriceType,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.lciBuyOrder,
            this.lciOrderType,
            this.lciSellOrder,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.emptySpaceItem4,
            this.layoutControlItem7,
            this.lciSCTip,
            this.lciSCCSTip,
            this.lciXPTip,
            this.lciXPCSTip,
            this.lciFTMRTip,
            this.lciHLMCTip,
            this.lciFTHL2Tip,
            this.lciFDLMCSTip,
            this.lciSCCSSMTip,
            this.lciXPCSSMTip,
            this.lciFTHLSM2Tip,
            this.lciFTHLSMTip,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.lciOrderPriceType,
            this.lciPriceTip,
            this.lciPriceTip2,
            this.lciPriceTicks,
            this.lciTickCount,
            this.lciCondPriceType,
            this.lciTriggerPrice,
            this.lciIncrease,
            this.lciAutoAdjustIncrease,
            this.lciAutoAdjustIncreaseTip,
            this.layoutControlItem6,
            this.lciBasketVol,
            this.lciRatio,
            this.sliPercent,
            this.lciVolumeOrMoney,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1253, 705);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbeBaskets;
            this.layoutControlItem2.CustomizationFormText = "篮子名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(268, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "篮子名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btMgntBasket;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(268, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(53, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(53, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.CustomizationFormText = "触发价格";
            this.lciTriggerPriceType.Location = new System.Drawing.Point(0, 192);
            this.lciTriggerPriceType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTriggerPriceType.MinSize = new System.Drawing.Size(113, 26);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(201, 26);
            this.lciTriggerPriceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTriggerPriceType.Text = "   触发条件";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBasket;
            this.layoutControlItem1.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(916, 663);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 581);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 50);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 20);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciBuyOrder
            // 
            this.lciBuyOrder.Control = this.btnInitBuy;
            this.lciBuyOrder.Location = new System.Drawing.Point(0, 601);
            this.lciBuyOrder.Name = "lciBuyOrder";
            this.lciBuyOrder.Size = new System.Drawing.Size(321, 34);
            this.lciBuyOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lciBuyOrder.TextVisible = false;
            // 
            // lciOrderType
            // 
            this.lciOrderType.Control = this.cbeOrderType;
            this.lciOrderType.CustomizationFormText = "报单类型";
            this.lciOrderType.Location = new System.Drawing.Point(0, 130);
            this.lciOrderType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciOrderType.MinSize = new System.Drawing.Size(113, 26);
            this.lciOrderType.Name = "lciOrderType";
            this.lciOrderType.Size = new System.Drawing.Size(321, 26);
            this.lciOrderType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrderType.Text = "报单类型";
            this.lciOrderType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciSellOrder
            // 
            this.lciSellOrder.Control = this.btnInitSell;
            this.lciSellOrder.Location = new System.Drawing.Point(0, 645);
            this.lciSellOrder.Name = "lciSellOrder";
            this.lciSellOrder.Size = new System.Drawing.Size(321, 34);
            this.lciSellOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lciSellOrder.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 679);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 635);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(9, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnOrder;
            this.layoutControlItem4.Location = new System.Drawing.Point(1075, 663);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(422, 663);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(653, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnCancle;
            this.layoutControlItem7.Location = new System.Drawing.Point(1183, 663);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciSCTip
            // 
            this.lciSCTip.Control = this.ceCrossTrans;
            this.lciSCTip.CustomizationFormText = "layoutControlItem4";
            this.lciSCTip.Location = new System.Drawing.Point(0, 244);
            this.lciSCTip.Name = "lciSCTip";
            this.lciSCTip.Size = new System.Drawing.Size(321, 26);
            this.lciSCTip.Text = "layoutControlItem4";
            this.lciSCTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciSCTip.TextVisible = false;
            // 
            // lciSCCSTip
            // 
            this.lciSCCSTip.Control = this.seCrossPrice;
            this.lciSCCSTip.CustomizationFormText = "最新涨幅上穿至";
            this.lciSCCSTip.Location = new System.Drawing.Point(0, 270);
            this.lciSCCSTip.Name = "lciSCCSTip";
            this.lciSCCSTip.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 2, 2);
            this.lciSCCSTip.Size = new System.Drawing.Size(269, 26);
            this.lciSCCSTip.Text = "最新涨幅上穿至";
            this.lciSCCSTip.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciXPTip
            // 
            this.lciXPTip.Control = this.ceBrokenTrans;
            this.lciXPTip.CustomizationFormText = "layoutControlItem5";
            this.lciXPTip.Location = new System.Drawing.Point(0, 296);
            this.lciXPTip.Name = "lciXPTip";
            this.lciXPTip.Size = new System.Drawing.Size(321, 26);
            this.lciXPTip.Text = "layoutControlItem5";
            this.lciXPTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciXPTip.TextVisible = false;
            // 
            // lciXPCSTip
            // 
            this.lciXPCSTip.Control = this.seBrokenPrice;
            this.lciXPCSTip.CustomizationFormText = "最新价下破至";
            this.lciXPCSTip.Enabled = false;
            this.lciXPCSTip.Location = new System.Drawing.Point(0, 322);
            this.lciXPCSTip.Name = "lciXPCSTip";
            this.lciXPCSTip.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 2, 2);
            this.lciXPCSTip.Size = new System.Drawing.Size(269, 26);
            this.lciXPCSTip.Text = "最新涨幅下破至";
            this.lciXPCSTip.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciFTMRTip
            // 
            this.lciFTMRTip.Control = this.ceReboundBuyTrans;
            this.lciFTMRTip.CustomizationFormText = "layoutControlItem6";
            this.lciFTMRTip.Location = new System.Drawing.Point(0, 348);
            this.lciFTMRTip.Name = "lciFTMRTip";
            this.lciFTMRTip.Size = new System.Drawing.Size(321, 26);
            this.lciFTMRTip.Text = "layoutControlItem6";
            this.lciFTMRTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciFTMRTip.TextVisible = false;
            // 
            // lciHLMCTip
            // 
            this.lciHLMCTip.Control = this.ceReboundSellTrans;
            this.lciHLMCTip.CustomizationFormText = "layoutControlItem12";
            this.lciHLMCTip.Location = new System.Drawing.Point(0, 374);
            this.lciHLMCTip.Name = "lciHLMCTip";
            this.lciHLMCTip.Size = new System.Drawing.Size(321, 26);
            this.lciHLMCTip.Text = "layoutControlItem12";
            this.lciHLMCTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciHLMCTip.TextVisible = false;
            // 
            // lciFTHL2Tip
            // 
            this.lciFTHL2Tip.Control = this.seReboundBrokenPrice;
            this.lciFTHL2Tip.CustomizationFormText = "最新价下破至";
            this.lciFTHL2Tip.Enabled = false;
            this.lciFTHL2Tip.Location = new System.Drawing.Point(0, 426);
            this.lciFTHL2Tip.Name = "lciFTHL2Tip";
            this.lciFTHL2Tip.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 2, 2);
            this.lciFTHL2Tip.Size = new System.Drawing.Size(281, 26);
            this.lciFTHL2Tip.Text = "最新涨幅下破至";
            this.lciFTHL2Tip.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciFDLMCSTip
            // 
            this.lciFDLMCSTip.Control = this.seReboundPrice;
            this.lciFDLMCSTip.CustomizationFormText = "此涨幅反弹至";
            this.lciFDLMCSTip.Enabled = false;
            this.lciFDLMCSTip.Location = new System.Drawing.Point(0, 400);
            this.lciFDLMCSTip.Name = "lciFDLMCSTip";
            this.lciFDLMCSTip.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 2, 2);
            this.lciFDLMCSTip.Size = new System.Drawing.Size(281, 26);
            this.lciFDLMCSTip.Text = "涨幅反弹至";
            this.lciFDLMCSTip.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciSCCSSMTip
            // 
            this.lciSCCSSMTip.Control = this.labelControl4;
            this.lciSCCSSMTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciSCCSSMTip.Location = new System.Drawing.Point(269, 270);
            this.lciSCCSSMTip.Name = "lciSCCSSMTip";
            this.lciSCCSSMTip.Size = new System.Drawing.Size(52, 26);
            this.lciSCCSSMTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciSCCSSMTip.TextVisible = false;
            this.lciSCCSSMTip.TrimClientAreaToControl = false;
            // 
            // lciXPCSSMTip
            // 
            this.lciXPCSSMTip.Control = this.labelControl5;
            this.lciXPCSSMTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciXPCSSMTip.Location = new System.Drawing.Point(269, 322);
            this.lciXPCSSMTip.Name = "lciXPCSSMTip";
            this.lciXPCSSMTip.Size = new System.Drawing.Size(52, 26);
            this.lciXPCSSMTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciXPCSSMTip.TextVisible = false;
            this.lciXPCSSMTip.TrimClientAreaToControl = false;
            // 
            // lciFTHLSM2Tip
            // 
            this.lciFTHLSM2Tip.Control = this.labelControl7;
            this.lciFTHLSM2Tip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciFTHLSM2Tip.Location = new System.Drawing.Point(281, 426);
            this.lciFTHLSM2Tip.Name = "lciFTHLSM2Tip";
            this.lciFTHLSM2Tip.Size = new System.Drawing.Size(40, 26);
            this.lciFTHLSM2Tip.TextSize = new System.Drawing.Size(0, 0);
            this.lciFTHLSM2Tip.TextVisible = false;
            this.lciFTHLSM2Tip.TrimClientAreaToControl = false;
            // 
            // lciFTHLSMTip
            // 
            this.lciFTHLSMTip.Control = this.labelControl6;
            this.lciFTHLSMTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciFTHLSMTip.Location = new System.Drawing.Point(281, 400);
            this.lciFTHLSMTip.Name = "lciFTHLSMTip";
            this.lciFTHLSMTip.Size = new System.Drawing.Size(40, 26);
            this.lciFTHLSMTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciFTHLSMTip.TextVisible = false;
            this.lciFTHLSMTip.TrimClientAreaToControl = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnDelete;
            this.layoutControlItem8.Location = new System.Drawing.Point(1129, 663);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ck_ALL;
            this.layoutControlItem9.Location = new System.Drawing.Point(321, 663);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ck_NALL;
            this.layoutControlItem10.Location = new System.Drawing.Point(371, 663);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.CustomizationFormText = "报价";
            this.lciOrderPriceType.Location = new System.Drawing.Point(0, 488);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(241, 26);
            this.lciOrderPriceType.Text = "   委托报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciPriceTip
            // 
            this.lciPriceTip.Control = this.teOrderPice;
            this.lciPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lciPriceTip.Location = new System.Drawing.Point(241, 488);
            this.lciPriceTip.MinSize = new System.Drawing.Size(58, 22);
            this.lciPriceTip.Name = "lciPriceTip";
            this.lciPriceTip.Size = new System.Drawing.Size(64, 26);
            this.lciPriceTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceTip.Text = "%(涨跌幅)";
            this.lciPriceTip.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTip.TextVisible = false;
            this.lciPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPriceTip2
            // 
            this.lciPriceTip2.Control = this.labelControl2;
            this.lciPriceTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceTip2.Location = new System.Drawing.Point(305, 488);
            this.lciPriceTip2.Name = "lciPriceTip2";
            this.lciPriceTip2.Size = new System.Drawing.Size(16, 26);
            this.lciPriceTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTip2.TextVisible = false;
            this.lciPriceTip2.TrimClientAreaToControl = false;
            this.lciPriceTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.CustomizationFormText = "价格浮动";
            this.lciPriceTicks.Location = new System.Drawing.Point(0, 514);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(286, 26);
            this.lciPriceTicks.Text = "   价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(84, 14);
            this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickCount
            // 
            this.lciTickCount.Control = this.labelControl10;
            this.lciTickCount.CustomizationFormText = "lciTickCount";
            this.lciTickCount.Location = new System.Drawing.Point(286, 514);
            this.lciTickCount.Name = "lciTickCount";
            this.lciTickCount.Size = new System.Drawing.Size(35, 26);
            this.lciTickCount.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickCount.TextVisible = false;
            this.lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCondPriceType
            // 
            this.lciCondPriceType.Control = this.cbeCondBasePriceType;
            this.lciCondPriceType.Location = new System.Drawing.Point(201, 192);
            this.lciCondPriceType.Name = "lciCondPriceType";
            this.lciCondPriceType.Size = new System.Drawing.Size(120, 26);
            this.lciCondPriceType.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondPriceType.TextVisible = false;
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.CustomizationFormText = "lciTriggerPrice";
            this.lciTriggerPrice.Location = new System.Drawing.Point(136, 218);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(185, 26);
            this.lciTriggerPrice.Text = " ";
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPrice.TextVisible = false;
            // 
            // lciIncrease
            // 
            this.lciIncrease.Control = this.lcIncrease;
            this.lciIncrease.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciIncrease.Location = new System.Drawing.Point(0, 218);
            this.lciIncrease.Name = "lciIncrease";
            this.lciIncrease.Size = new System.Drawing.Size(136, 26);
            this.lciIncrease.Text = " ";
            this.lciIncrease.TextSize = new System.Drawing.Size(84, 14);
            this.lciIncrease.TrimClientAreaToControl = false;
            // 
            // lciAutoAdjustIncrease
            // 
            this.lciAutoAdjustIncrease.Control = this.ceAutoAdjustIncrease;
            this.lciAutoAdjustIncrease.Location = new System.Drawing.Point(0, 558);
            this.lciAutoAdjustIncrease.Name = "lciAutoAdjustIncrease";
            this.lciAutoAdjustIncrease.Size = new System.Drawing.Size(301, 23);
            this.lciAutoAdjustIncrease.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncrease.TextVisible = false;
            // 
            // lciAutoAdjustIncreaseTip
            // 
            this.lciAutoAdjustIncreaseTip.Control = this.labelControl9;
            this.lciAutoAdjustIncreaseTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciAutoAdjustIncreaseTip.Location = new System.Drawing.Point(301, 558);
            this.lciAutoAdjustIncreaseTip.Name = "lciAutoAdjustIncreaseTip";
            this.lciAutoAdjustIncreaseTip.Size = new System.Drawing.Size(20, 23);
            this.lciAutoAdjustIncreaseTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncreaseTip.TextVisible = false;
            this.lciAutoAdjustIncreaseTip.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbeBasketOrderPolicy;
            this.layoutControlItem6.CustomizationFormText = "下单类型";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "数量类型";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasketVol
            // 
            this.lciBasketVol.Control = this.seBasketVolume;
            this.lciBasketVol.CustomizationFormText = "篮子份数";
            this.lciBasketVol.Location = new System.Drawing.Point(0, 52);
            this.lciBasketVol.MaxSize = new System.Drawing.Size(0, 26);
            this.lciBasketVol.MinSize = new System.Drawing.Size(113, 26);
            this.lciBasketVol.Name = "lciBasketVol";
            this.lciBasketVol.Size = new System.Drawing.Size(321, 26);
            this.lciBasketVol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasketVol.Text = "篮子份数";
            this.lciBasketVol.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciRatio
            // 
            this.lciRatio.Control = this.seRatio;
            this.lciRatio.CustomizationFormText = "比例";
            this.lciRatio.Location = new System.Drawing.Point(0, 78);
            this.lciRatio.MaxSize = new System.Drawing.Size(0, 26);
            this.lciRatio.MinSize = new System.Drawing.Size(113, 26);
            this.lciRatio.Name = "lciRatio";
            this.lciRatio.Size = new System.Drawing.Size(305, 26);
            this.lciRatio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRatio.Text = "比例";
            this.lciRatio.TextSize = new System.Drawing.Size(84, 14);
            // 
            // sliPercent
            // 
            this.sliPercent.Control = this.labelControl3;
            this.sliPercent.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.sliPercent.Location = new System.Drawing.Point(305, 78);
            this.sliPercent.Name = "sliPercent";
            this.sliPercent.Size = new System.Drawing.Size(16, 26);
            this.sliPercent.TextSize = new System.Drawing.Size(0, 0);
            this.sliPercent.TextVisible = false;
            this.sliPercent.TrimClientAreaToControl = false;
            // 
            // lciVolumeOrMoney
            // 
            this.lciVolumeOrMoney.Control = this.teMoney;
            this.lciVolumeOrMoney.CustomizationFormText = "权重金额";
            this.lciVolumeOrMoney.Location = new System.Drawing.Point(0, 104);
            this.lciVolumeOrMoney.MaxSize = new System.Drawing.Size(0, 26);
            this.lciVolumeOrMoney.MinSize = new System.Drawing.Size(113, 26);
            this.lciVolumeOrMoney.Name = "lciVolumeOrMoney";
            this.lciVolumeOrMoney.Size = new System.Drawing.Size(321, 26);
            this.lciVolumeOrMoney.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVolumeOrMoney.Text = "权重金额";
            this.lciVolumeOrMoney.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lcLine1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl12;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcLine2;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 452);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem12.Text = "layoutControlItem1";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl13;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 470);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lcLine3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 540);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // ConditionalBasketTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1270, 628);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConditionalBasketTradeForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "策略篮子设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appConditionalDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBaskets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundBuyTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundSellTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSellOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCCSTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPCSTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTMRTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHLMCTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHL2Tip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFDLMCSTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSCCSSMTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXPCSSMTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHLSM2Tip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFTHLSMTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeOrMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
