namespace Jallazo.Stock.Basket
{
  /// <summary>
  /// 篮子交易界面
  /// </summary>
  public partial class BasketTradeControl : System.Windows.Forms.UserControl, Jallazo.Common.Mvp.IBasketTradeView<global::Jallazo.BizAdapter.BasketTradePresenter>, Jallazo.Common.Mvp.IViewBase<global::Jallazo.BizAdapter.BasketTradePresenter>
  {
    private void InitializeComponentPart6()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jallazo.Stock.Basket.BasketTradeControl));
      this.btPolicySettings.Size = new System.Drawing.Size(50, 22);
      this.btPolicySettings.StyleController = this.layoutControl1;
      this.btPolicySettings.TabIndex = 19;
      this.btPolicySettings.Text = "设置";
      // 
      // cbeNode
      // 
      this.cbeNode.Location = new System.Drawing.Point(70, 85);
      this.cbeNode.Name = "cbeNode";
      this.cbeNode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
      this.cbeNode.Properties.Appearance.Options.UseFont = true;
      this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
      this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
      this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbeNode.Size = new System.Drawing.Size(219, 22);
      this.cbeNode.StyleController = this.layoutControl1;
      this.cbeNode.TabIndex = 100;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                          this.layoutControlItem2,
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
                                                                          this.lblBasketTip,
                                                                          this.emptySpaceItem14,
                                                                          this.lci_Price,
                                                                          this.lci_PriceTip,
                                                                          this.layoutControlItem23,
                                                                          this.emptySpaceItem10,
                                                                          this.lciCalcVolumeTip,
                                                                          this.lciNode});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.Root.Size = new System.Drawing.Size(1181, 701);
      this.Root.TextVisible = false;
      // 
      // lciInvestors
      // 
      this.lciInvestors.Control = this.cbeInvestors;
      this.lciInvestors.Location = new System.Drawing.Point(0, 0);
      this.lciInvestors.Name = "lciInvestors";
      this.lciInvestors.Size = new System.Drawing.Size(237, 30);
      this.lciInvestors.Text = "客户号";
      this.lciInvestors.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lciShareholders
      // 
      this.lciShareholders.Control = this.cbeShareholders;
      this.lciShareholders.Location = new System.Drawing.Point(0, 30);
      this.lciShareholders.Name = "lciShareholders";
      this.lciShareholders.Size = new System.Drawing.Size(237, 30);
      this.lciShareholders.Text = "股东代码";
      this.lciShareholders.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.cbeBaskets;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(183, 30);
      this.layoutControlItem2.Text = "篮子名称";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.btMgntBasket;
      this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem3.Location = new System.Drawing.Point(183, 60);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(54, 30);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.layoutControlItem3.TrimClientAreaToControl = false;
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.cbeBasketOrderType;
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 90);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(183, 30);
      this.layoutControlItem8.Text = "交易策略";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lciPolicySettings
      // 
      this.lciPolicySettings.Control = this.btPolicySettings;
      this.lciPolicySettings.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.lciPolicySettings.Location = new System.Drawing.Point(183, 90);
      this.lciPolicySettings.Name = "lciPolicySettings";
      this.lciPolicySettings.Size = new System.Drawing.Size(54, 30);
      this.lciPolicySettings.TextSize = new System.Drawing.Size(0, 0);
      this.lciPolicySettings.TextVisible = false;
      this.lciPolicySettings.TrimClientAreaToControl = false;
      this.lciPolicySettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // lcDirection
      // 
      this.lcDirection.Control = this.cbeDirection;
      this.lcDirection.Location = new System.Drawing.Point(0, 120);
      this.lcDirection.Name = "lcDirection";
      this.lcDirection.Size = new System.Drawing.Size(237, 30);
      this.lcDirection.Text = "委托方向";
      this.lcDirection.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.cbePriceType;
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(237, 30);
      this.layoutControlItem4.Text = "委托价格";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lci_Price
      // 
      this.lci_Price.Control = this.spe_Price;
      this.lci_Price.Location = new System.Drawing.Point(0, 180);
      this.lci_Price.Name = "lci_Price";
      this.lci_Price.Size = new System.Drawing.Size(210, 30);
      this.lci_Price.Text = "价格浮动";
      this.lci_Price.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lci_PriceTip
      // 
      this.lci_PriceTip.Control = this.labelControl5;
      this.lci_PriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.lci_PriceTip.Location = new System.Drawing.Point(210, 180);
      this.lci_PriceTip.Name = "lci_PriceTip";
      this.lci_PriceTip.Size = new System.Drawing.Size(27, 30);
      this.lci_PriceTip.TextSize = new System.Drawing.Size(0, 0);
      this.lci_PriceTip.TextVisible = false;
      this.lci_PriceTip.TrimClientAreaToControl = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.cbeBasketOrderPolicy;
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 210);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(221, 30);
      this.layoutControlItem6.Text = "下单类型";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lciBasketVol
      // 
      this.lciBasketVol.Control = this.seBasketVolume;
      this.lciBasketVol.Location = new System.Drawing.Point(0, 240);
      this.lciBasketVol.Name = "lciBasketVol";
      this.lciBasketVol.Size = new System.Drawing.Size(237, 30);
      this.lciBasketVol.Text = "篮子份数";
      this.lciBasketVol.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lciRatio
      // 
      this.lciRatio.Control = this.seRatio;
      this.lciRatio.Location = new System.Drawing.Point(0, 270);
      this.lciRatio.Name = "lciRatio";
      this.lciRatio.Size = new System.Drawing.Size(219, 30);
      this.lciRatio.Text = "比例";
      this.lciRatio.TextSize = new System.Drawing.Size(48, 14);
      // 
      // sliPercent
      // 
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
      // 
      // lciVolumeOrMoney
      // 
      this.lciVolumeOrMoney.Control = this.teMoney;
      this.lciVolumeOrMoney.Location = new System.Drawing.Point(0, 300);
      this.lciVolumeOrMoney.Name = "lciVolumeOrMoney";
      this.lciVolumeOrMoney.Size = new System.Drawing.Size(217, 30);
      this.lciVolumeOrMoney.Text = "权重金额";
      this.lciVolumeOrMoney.TextSize = new System.Drawing.Size(48, 14);
      // 
      // lciCalcVolumeTip
      // 
      this.lciCalcVolumeTip.Control = this.lciCalcVolume;
      this.lciCalcVolumeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.lciCalcVolumeTip.Location = new System.Drawing.Point(217, 300);
      this.lciCalcVolumeTip.Name = "lciCalcVolumeTip";
      this.lciCalcVolumeTip.Size = new System.Drawing.Size(20, 30);
      this.lciCalcVolumeTip.TextSize = new System.Drawing.Size(0, 0);
      this.lciCalcVolumeTip.TextVisible = false;
      this.lciCalcVolumeTip.TrimClientAreaToControl = false;
      // 
      // lciNode
      // 
      this.lciNode.Control = this.cbeNode;
      this.lciNode.Location = new System.Drawing.Point(0, 330);
      this.lciNode.Name = "lciNode";
      this.lciNode.Size = new System.Drawing.Size(237, 30);
      this.lciNode.Text = "节点";
      this.lciNode.TextSize = new System.Drawing.Size(48, 14);
      this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 360);
      this.emptySpaceItem2.MinSize = new System.Drawing.Size(79, 81);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(237, 109);
      this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.btPlaceBasketOrder;
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 469);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(237, 34);
      this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem11.TextVisible = false;
      // 
      // emptySpaceItem10
      // 
      this.emptySpaceItem10.AllowHotTrack = false;
      this.emptySpaceItem10.Location = new System.Drawing.Point(0, 503);
      this.emptySpaceItem10.Name = "emptySpaceItem10";
      this.emptySpaceItem10.Size = new System.Drawing.Size(53, 18);
      this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem23
      // 
      this.layoutControlItem23.Control = this.lcSmartMovePosition;
      this.layoutControlItem23.Location = new System.Drawing.Point(53, 503);
      this.layoutControlItem23.MaxSize = new System.Drawing.Size(0, 18);
      this.layoutControlItem23.MinSize = new System.Drawing.Size(184, 18);
      this.layoutControlItem23.Name = "layoutControlItem23";
      this.layoutControlItem23.Size = new System.Drawing.Size(184, 18);
      this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem23.TextVisible = false;
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 521);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(237, 152);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem14
      // 
      this.emptySpaceItem14.AllowHotTrack = false;
      this.emptySpaceItem14.Location = new System.Drawing.Point(0, 673);
      this.emptySpaceItem14.Name = "emptySpaceItem14";
      this.emptySpaceItem14.Size = new System.Drawing.Size(76, 18);
      this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lblBasketTip
      // 
      this.lblBasketTip.Control = this.lblBasket;
      this.lblBasketTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
      this.lblBasketTip.Location = new System.Drawing.Point(76, 673);
      this.lblBasketTip.MaxSize = new System.Drawing.Size(0, 18);
      this.lblBasketTip.MinSize = new System.Drawing.Size(74, 18);
      this.lblBasketTip.Name = "lblBasketTip";
      this.lblBasketTip.Size = new System.Drawing.Size(161, 18);
      this.lblBasketTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lblBasketTip.TextSize = new System.Drawing.Size(0, 0);
      this.lblBasketTip.TextVisible = false;
      this.lblBasketTip.TrimClientAreaToControl = false;
      // 
      // splitterItem1
      // 
      this.splitterItem1.AllowHotTrack = true;
      this.splitterItem1.Location = new System.Drawing.Point(237, 0);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(5, 691);
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.labelControl4;
      this.layoutControlItem10.Location = new System.Drawing.Point(221, 210);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(16, 30);
      this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.tabPane1;
      this.layoutControlItem1.Location = new System.Drawing.Point(242, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(929, 691);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // BasketTS
      // 
      this.BasketTS.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.BasketTS_GetActiveObjectInfo);

      this.BasketFileReader.FileName = "openFileDialog1";
      this.BasketFileReader.RestoreDirectory = true;
      // 
      // splitContainer1
      // 
      this.splitContainer1.Location = new System.Drawing.Point(269, 466);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.splitContainer1.Size = new System.Drawing.Size(1297, 167);
      this.splitContainer1.SplitterDistance = 57;
      this.splitContainer1.TabIndex = 33;
      // 
      // imgs_topmost
      // 
      this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
      this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
      this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
      this.imgs_topmost.Images.SetKeyName(2, "down.png");
      this.imgs_topmost.Images.SetKeyName(3, "up.png");
      // 
      // BasketTradeControl
      // 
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
      ((System.ComponentModel.ISupportInitialize)(this.GrpChild)).EndInit();
      this.GrpChild.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ckeBJ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ckeSZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ckeSH.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ckeSell.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ckeBuy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceSltAll.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceUSltAll.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
      this.layoutControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cke_KRNoTrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cke_TPNoTrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cke_STNoTrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cke_DTNoTrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cke_ZTNoTrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ce_BasketUSlt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ce_BasketSlt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridBasket)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.appBasketDataBingdingSource)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.lci_BtnRshStatus)).EndInit();
      this.tabNavigationPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
      this.dataLayoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
      this.tabNavigationPage3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
      this.layoutControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
      this.tabNavigationPage4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
      this.layoutControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.appCommonPositionDataBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem108)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.lblBasketTip)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Price)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_PriceTip)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lciCalcVolumeTip)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.appChdBasketDataBingdingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem208)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem308)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem408)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem508)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
