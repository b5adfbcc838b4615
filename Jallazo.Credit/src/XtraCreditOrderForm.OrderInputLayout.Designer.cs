namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraCreditOrderForm));
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(685, 128, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(317, 533);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btSmartBuy
            // 
            this.btSmartBuy.Location = new System.Drawing.Point(7, 7);
            this.btSmartBuy.Margin = new System.Windows.Forms.Padding(2);
            this.btSmartBuy.MaximumSize = new System.Drawing.Size(60, 22);
            this.btSmartBuy.MinimumSize = new System.Drawing.Size(60, 22);
            this.btSmartBuy.Name = "btSmartBuy";
            this.btSmartBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btSmartBuy.Size = new System.Drawing.Size(60, 22);
            this.btSmartBuy.StyleController = this.layoutControl2;
            this.btSmartBuy.TabIndex = 34;
            this.btSmartBuy.Text = "智能买入";
            // 
            // lcSmartBuySet
            // 
            this.lcSmartBuySet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcSmartBuySet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcSmartBuySet.ImageOptions.Image")));
            this.lcSmartBuySet.Location = new System.Drawing.Point(294, 23);
            this.lcSmartBuySet.Name = "lcSmartBuySet";
            this.lcSmartBuySet.Size = new System.Drawing.Size(16, 16);
            this.lcSmartBuySet.StyleController = this.layoutControl2;
            this.lcSmartBuySet.TabIndex = 33;
            // 
            // smbtnCreditSellDir
            // 
            this.smbtnCreditSellDir.Location = new System.Drawing.Point(219, 7);
            this.smbtnCreditSellDir.Margin = new System.Windows.Forms.Padding(2);
            this.smbtnCreditSellDir.MaximumSize = new System.Drawing.Size(60, 22);
            this.smbtnCreditSellDir.MinimumSize = new System.Drawing.Size(60, 22);
            this.smbtnCreditSellDir.Name = "smbtnCreditSellDir";
            this.smbtnCreditSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnCreditSellDir.Size = new System.Drawing.Size(60, 22);
            this.smbtnCreditSellDir.StyleController = this.layoutControl2;
            this.smbtnCreditSellDir.TabIndex = 31;
            this.smbtnCreditSellDir.Text = "融券卖出";
            // 
            // smbtnCreditBuyDir
            // 
            this.smbtnCreditBuyDir.Location = new System.Drawing.Point(81, 33);
            this.smbtnCreditBuyDir.Margin = new System.Windows.Forms.Padding(2);
            this.smbtnCreditBuyDir.MaximumSize = new System.Drawing.Size(60, 22);
            this.smbtnCreditBuyDir.MinimumSize = new System.Drawing.Size(60, 22);
            this.smbtnCreditBuyDir.Name = "smbtnCreditBuyDir";
            this.smbtnCreditBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnCreditBuyDir.Size = new System.Drawing.Size(60, 22);
            this.smbtnCreditBuyDir.StyleController = this.layoutControl2;
            this.smbtnCreditBuyDir.TabIndex = 30;
            this.smbtnCreditBuyDir.Text = "融资买入";
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 328);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(2);
            this.marketBook.Size = new System.Drawing.Size(303, 156);
            this.marketBook.TabIndex = 29;
            // 
            // creditOrderInputVw
            // 
            this.creditOrderInputVw.Location = new System.Drawing.Point(7, 59);
            this.creditOrderInputVw.Margin = new System.Windows.Forms.Padding(4);
            this.creditOrderInputVw.Name = "creditOrderInputVw";
            this.creditOrderInputVw.Size = new System.Drawing.Size(303, 265);
            this.creditOrderInputVw.TabIndex = 28;
            // 
            // smbtnSellDir
            // 
            this.smbtnSellDir.Location = new System.Drawing.Point(145, 7);
            this.smbtnSellDir.Margin = new System.Windows.Forms.Padding(2);
            this.smbtnSellDir.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtnSellDir.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtnSellDir.Name = "smbtnSellDir";
            this.smbtnSellDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnSellDir.Size = new System.Drawing.Size(70, 22);
            this.smbtnSellDir.StyleController = this.layoutControl2;
            this.smbtnSellDir.TabIndex = 27;
            this.smbtnSellDir.Text = "担保品卖出";
            // 
            // smbtnBuyDir
            // 
            this.smbtnBuyDir.Location = new System.Drawing.Point(7, 33);
            this.smbtnBuyDir.Margin = new System.Windows.Forms.Padding(2);
            this.smbtnBuyDir.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtnBuyDir.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtnBuyDir.Name = "smbtnBuyDir";
            this.smbtnBuyDir.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnBuyDir.Size = new System.Drawing.Size(70, 22);
            this.smbtnBuyDir.StyleController = this.layoutControl2;
            this.smbtnBuyDir.TabIndex = 26;
            this.smbtnBuyDir.Text = "担保品买入";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.emptySpaceItem5,
            this.lciCreditOrderInputVw,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem45,
            this.lciSmartBuy,
            this.lciBuyDir,
            this.lciCreditBuyDir});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(317, 533);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.smbtnSellDir;
            this.layoutControlItem25.Location = new System.Drawing.Point(138, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(74, 52);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(276, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 52);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCreditOrderInputVw
            // 
            this.lciCreditOrderInputVw.Control = this.creditOrderInputVw;
            this.lciCreditOrderInputVw.Location = new System.Drawing.Point(0, 52);
            this.lciCreditOrderInputVw.Name = "layoutControlItem1";
            this.lciCreditOrderInputVw.Size = new System.Drawing.Size(307, 324);
            this.lciCreditOrderInputVw.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditOrderInputVw.TextVisible = false;
            this.lciCreditOrderInputVw.MaxSize = new System.Drawing.Size(307, 324);
            this.lciCreditOrderInputVw.MinSize = new System.Drawing.Size(0, 0);
            this.lciCreditOrderInputVw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 376);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(307, 160);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 536);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(307, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.smbtnCreditSellDir;
            this.layoutControlItem4.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(64, 52);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.lcSmartBuySet;
            this.layoutControlItem45.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem45.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(20, 52);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem45.TrimClientAreaToControl = false;
            // 
            // lciSmartBuy
            // 
            this.lciSmartBuy.Control = this.btSmartBuy;
            this.lciSmartBuy.Location = new System.Drawing.Point(0, 0);
            this.lciSmartBuy.Name = "lciSmartBuy";
            this.lciSmartBuy.Size = new System.Drawing.Size(138, 26);
            this.lciSmartBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciSmartBuy.TextVisible = false;
            // 
            // lciBuyDir
            // 
            this.lciBuyDir.Control = this.smbtnBuyDir;
            this.lciBuyDir.Location = new System.Drawing.Point(0, 26);
            this.lciBuyDir.Name = "lciBuyDir";
            this.lciBuyDir.Size = new System.Drawing.Size(74, 26);
            this.lciBuyDir.TextSize = new System.Drawing.Size(0, 0);
            this.lciBuyDir.TextVisible = false;
            // 
            // lciCreditBuyDir
            // 
            this.lciCreditBuyDir.Control = this.smbtnCreditBuyDir;
            this.lciCreditBuyDir.Location = new System.Drawing.Point(74, 26);
            this.lciCreditBuyDir.Name = "lciCreditBuyDir";
            this.lciCreditBuyDir.Size = new System.Drawing.Size(64, 26);
            this.lciCreditBuyDir.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditBuyDir.TextVisible = false;
            // 
            // appCreditSecurityDataBindingSource
            // 
            this.appCreditSecurityDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditSecurityData);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiTotAsset,
            this.bsiTotValue,
            this.bsiUsefulMoney,
            this.bsiFrozenMny,
            this.bsiUsefulCrtMoney,
            this.bsiCrtBuyDebt,
            this.bsiCrtSellDebt,
            this.bsiPositionRate,
            this.barButtonItem1});
            this.barManager.MaxItemId = 9;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotAsset),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTotValue),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPositionRate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulMoney),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUsefulCrtMoney),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiFrozenMny),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiCrtBuyDebt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiCrtSellDebt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bsiTotAsset
            // 
            this.bsiTotAsset.Caption = "总资产:NA";
            this.bsiTotAsset.Id = 0;
            this.bsiTotAsset.Name = "bsiTotAsset";
            // 
            // bsiTotValue
            // 
            this.bsiTotValue.Caption = "总市值:NA";
            this.bsiTotValue.Id = 1;
            this.bsiTotValue.Name = "bsiTotValue";
            // 
            // bsiPositionRate
            // 
            this.bsiPositionRate.Caption = "仓位:NA";
            this.bsiPositionRate.Id = 7;
            this.bsiPositionRate.Name = "bsiPositionRate";
            // 
            // bsiUsefulMoney
            // 
            this.bsiUsefulMoney.Caption = "可用:NA";
            this.bsiUsefulMoney.Id = 2;
            this.bsiUsefulMoney.Name = "bsiUsefulMoney";
            // 
            // bsiUsefulCrtMoney
            // 
            this.bsiUsefulCrtMoney.Caption = "可用保证金:NA";
            this.bsiUsefulCrtMoney.Id = 4;
            this.bsiUsefulCrtMoney.Name = "bsiUsefulCrtMoney";
            // 
            // bsiFrozenMny
            // 
            this.bsiFrozenMny.Caption = "冻结资金:NA";
            this.bsiFrozenMny.Id = 3;
            this.bsiFrozenMny.Name = "bsiFrozenMny";
            // 
            // bsiCrtBuyDebt
            // 
            this.bsiCrtBuyDebt.Caption = "融资负债:NA";
            this.bsiCrtBuyDebt.Id = 5;
            this.bsiCrtBuyDebt.Name = "bsiCrtBuyDebt";
            // 
            // bsiCrtSellDebt
            // 
            this.bsiCrtSellDebt.Caption = "融券负债:NA";
            this.bsiCrtSellDebt.Id = 6;
            this.bsiCrtSellDebt.Name = "bsiCrtSellDebt";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "置顶";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(1159, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1159, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 537);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1159, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 537);
            // 
            // XtraCreditOrderForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1159, 564);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "XtraCreditOrderForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股票下单";
            this.panelBody.ResumeLayout(false);
            this.panelOrderDataPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_orderActionCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcQryCancle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditTradeDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgs_topmost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditPositionDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CloseAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ClosePart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Sell_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Assest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditAssestDataBingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.tabNavigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceBSCheckReverse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBSCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            this.tnpCreditPositionQuota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cePQCheckReverse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePQCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            this.tnpTransferSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_collatr_selectFx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_collatr_selectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtRepayTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtRepayTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_FX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Sel_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveCreditOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancleOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReplaceOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.pnlZoom.ResumeLayout(false);
            this.panelOrderPart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditOrderInputVw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmartBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBuyDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuyDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCreditSecurityDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem206)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem207)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem209)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem213)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem302)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem303)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem304)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem305)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem308)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem310)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem311)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem312)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem313)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem401)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem402)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem403)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem404)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem405)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem406)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem407)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem408)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem409)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem410)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem412)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem413)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem501)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem502)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem503)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem504)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem505)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem506)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem507)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem508)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem509)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem511)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem512)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem513)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup500)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
