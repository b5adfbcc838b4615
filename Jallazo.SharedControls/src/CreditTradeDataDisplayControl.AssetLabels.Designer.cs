namespace Jallazo.SharedControls
{
    partial class CreditTradeDataDisplayControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // labelControl501
            // 
            labelControl501.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl501.Appearance.Options.UseFont = true;
            labelControl501.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl501.Location = new System.Drawing.Point(82, 38);
            labelControl501.Margin = new System.Windows.Forms.Padding(2);
            labelControl501.Name = "labelControl501";
            labelControl501.Size = new System.Drawing.Size(525, 19);
            labelControl501.StyleController = layoutControl1;
            labelControl501.TabIndex = 27;
            labelControl501.Text = "NA";
            // 
            // labelControl502
            // 
            labelControl502.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl502.Appearance.Options.UseFont = true;
            labelControl502.Location = new System.Drawing.Point(341, 34);
            labelControl502.Name = "labelControl502";
            labelControl502.Size = new System.Drawing.Size(222, 19);
            labelControl502.StyleController = layoutControl2;
            labelControl502.TabIndex = 37;
            labelControl502.Text = "NA";
            // 
            // labelControl503
            // 
            labelControl503.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            labelControl503.Appearance.ForeColor = System.Drawing.Color.Gold;
            labelControl503.Appearance.Options.UseFont = true;
            labelControl503.Appearance.Options.UseForeColor = true;
            labelControl503.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl503.Cursor = System.Windows.Forms.Cursors.Hand;
            labelControl503.Location = new System.Drawing.Point(630, 103);
            labelControl503.Margin = new System.Windows.Forms.Padding(2);
            labelControl503.Name = "labelControl503";
            labelControl503.Size = new System.Drawing.Size(159, 19);
            labelControl503.StyleController = layoutControl2;
            labelControl503.TabIndex = 102;
            labelControl503.Text = "NA";
            labelControl503.Click += LcSXED_Click;
            // 
            // labelControl504
            // 
            labelControl504.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl504.Appearance.Options.UseFont = true;
            labelControl504.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl504.Location = new System.Drawing.Point(82, 61);
            labelControl504.Margin = new System.Windows.Forms.Padding(2);
            labelControl504.Name = "labelControl504";
            labelControl504.Size = new System.Drawing.Size(140, 19);
            labelControl504.StyleController = layoutControl1;
            labelControl504.TabIndex = 28;
            labelControl504.Text = "NA";
            // 
            // labelControl505
            // 
            labelControl505.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl505.Appearance.Options.UseFont = true;
            labelControl505.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl505.Location = new System.Drawing.Point(289, 61);
            labelControl505.Margin = new System.Windows.Forms.Padding(2);
            labelControl505.Name = "labelControl505";
            labelControl505.Size = new System.Drawing.Size(161, 19);
            labelControl505.StyleController = layoutControl1;
            labelControl505.TabIndex = 29;
            labelControl505.Text = "NA";
            // 
            // labelControl506
            // 
            labelControl506.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl506.Appearance.Options.UseFont = true;
            labelControl506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl506.Location = new System.Drawing.Point(517, 61);
            labelControl506.Margin = new System.Windows.Forms.Padding(2);
            labelControl506.Name = "labelControl506";
            labelControl506.Size = new System.Drawing.Size(110, 19);
            labelControl506.StyleController = layoutControl1;
            labelControl506.TabIndex = 30;
            labelControl506.Text = "NA";
            // 
            // labelControl507
            // 
            labelControl507.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl507.Appearance.Options.UseFont = true;
            labelControl507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl507.Location = new System.Drawing.Point(82, 84);
            labelControl507.Margin = new System.Windows.Forms.Padding(2);
            labelControl507.Name = "labelControl507";
            labelControl507.Size = new System.Drawing.Size(140, 19);
            labelControl507.StyleController = layoutControl1;
            labelControl507.TabIndex = 31;
            labelControl507.Text = "NA";
            // 
            // labelControl508
            // 
            labelControl508.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl508.Appearance.Options.UseFont = true;
            labelControl508.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl508.Location = new System.Drawing.Point(289, 84);
            labelControl508.Margin = new System.Windows.Forms.Padding(2);
            labelControl508.Name = "labelControl508";
            labelControl508.Size = new System.Drawing.Size(161, 19);
            labelControl508.StyleController = layoutControl1;
            labelControl508.TabIndex = 32;
            labelControl508.Text = "NA";
            // 
            // labelControl509
            // 
            labelControl509.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl509.Appearance.Options.UseFont = true;
            labelControl509.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl509.Location = new System.Drawing.Point(517, 84);
            labelControl509.Margin = new System.Windows.Forms.Padding(2);
            labelControl509.Name = "labelControl509";
            labelControl509.Size = new System.Drawing.Size(110, 19);
            labelControl509.StyleController = layoutControl1;
            labelControl509.TabIndex = 33;
            labelControl509.Text = "NA";
            // 
            // labelControl510
            // 
            labelControl510.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            labelControl510.Appearance.ForeColor = System.Drawing.Color.Gold;
            labelControl510.Appearance.Options.UseFont = true;
            labelControl510.Appearance.Options.UseForeColor = true;
            labelControl510.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl510.Cursor = System.Windows.Forms.Cursors.Hand;
            labelControl510.Location = new System.Drawing.Point(82, 107);
            labelControl510.Margin = new System.Windows.Forms.Padding(2);
            labelControl510.Name = "labelControl510";
            labelControl510.Size = new System.Drawing.Size(140, 19);
            labelControl510.StyleController = layoutControl1;
            labelControl510.TabIndex = 34;
            labelControl510.Text = "NA";
            // 
            // labelControl511
            // 
            labelControl511.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            labelControl511.Appearance.ForeColor = System.Drawing.Color.Gold;
            labelControl511.Appearance.Options.UseFont = true;
            labelControl511.Appearance.Options.UseForeColor = true;
            labelControl511.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl511.Cursor = System.Windows.Forms.Cursors.Hand;
            labelControl511.Location = new System.Drawing.Point(289, 107);
            labelControl511.Margin = new System.Windows.Forms.Padding(2);
            labelControl511.Name = "labelControl511";
            labelControl511.Size = new System.Drawing.Size(161, 19);
            labelControl511.StyleController = layoutControl1;
            labelControl511.TabIndex = 35;
            labelControl511.Text = "NA";
            // 
            // labelControl512
            // 
            labelControl512.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            labelControl512.Appearance.ForeColor = System.Drawing.Color.Gold;
            labelControl512.Appearance.Options.UseFont = true;
            labelControl512.Appearance.Options.UseForeColor = true;
            labelControl512.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl512.Cursor = System.Windows.Forms.Cursors.Hand;
            labelControl512.Location = new System.Drawing.Point(517, 107);
            labelControl512.Margin = new System.Windows.Forms.Padding(2);
            labelControl512.Name = "labelControl512";
            labelControl512.Size = new System.Drawing.Size(110, 19);
            labelControl512.StyleController = layoutControl1;
            labelControl512.TabIndex = 36;
            labelControl512.Text = "NA";
            // 
            // lcHideAsset513
            // 
            lcHideAsset513.Cursor = System.Windows.Forms.Cursors.Hand;
            lcHideAsset513.ImageOptions.ImageIndex = 1;
            lcHideAsset513.ImageOptions.Images = imgs_topmost;
            lcHideAsset513.Location = new System.Drawing.Point(611, 38);
            lcHideAsset513.Name = "lcHideAsset513";
            lcHideAsset513.Size = new System.Drawing.Size(16, 16);
            lcHideAsset513.StyleController = layoutControl1;
            lcHideAsset513.TabIndex = 37;
            lcHideAsset513.Click += LcHideAsset_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, lciCloseAllPosition, esi_bottom, lci_slt_all, lci_add_portfolio, layoutControlGroup100, layoutControlGroup200, layoutControlGroup300, layoutControlGroup400, layoutControlGroup500 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(646, 292);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlPosition;
            layoutControlItem1.Location = new System.Drawing.Point(0, 135);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(636, 121);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // lciCloseAllPosition
            // 
            lciCloseAllPosition.Control = btnCloseAllPosition;
            lciCloseAllPosition.Location = new System.Drawing.Point(562, 256);
            lciCloseAllPosition.Name = "lciCloseAllPosition";
            lciCloseAllPosition.Size = new System.Drawing.Size(74, 26);
            lciCloseAllPosition.TextSize = new System.Drawing.Size(0, 0);
            lciCloseAllPosition.TextVisible = false;
            // 
            // esi_bottom
            // 
            esi_bottom.AllowHotTrack = false;
            esi_bottom.Location = new System.Drawing.Point(50, 256);
            esi_bottom.Name = "esi_bottom";
            esi_bottom.Size = new System.Drawing.Size(438, 26);
            esi_bottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_slt_all
            // 
            lci_slt_all.Control = ce_slt_all;
            lci_slt_all.Location = new System.Drawing.Point(0, 256);
            lci_slt_all.Name = "lci_slt_all";
            lci_slt_all.Size = new System.Drawing.Size(50, 26);
            lci_slt_all.TextSize = new System.Drawing.Size(0, 0);
            lci_slt_all.TextVisible = false;
            // 
            // lci_add_portfolio
            // 
            lci_add_portfolio.Control = sbtn_add_portfolio;
            lci_add_portfolio.Location = new System.Drawing.Point(488, 256);
            lci_add_portfolio.Name = "lci_add_portfolio";
            lci_add_portfolio.Size = new System.Drawing.Size(74, 26);
            lci_add_portfolio.TextSize = new System.Drawing.Size(0, 0);
            lci_add_portfolio.TextVisible = false;
            lci_add_portfolio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup100
            // 
            layoutControlGroup100.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            layoutControlGroup100.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup100.CustomizationFormText = "layoutControlGroup100";
            layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem101, layoutControlItem102, layoutControlItem103, layoutControlItem104, layoutControlItem105, layoutControlItem106, layoutControlItem107, layoutControlItem108, layoutControlItem109, layoutControlItem110, layoutControlItem111, layoutControlItem112, layoutControlItem113 });
            layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup100.Name = "layoutControlGroup100";
            layoutControlGroup100.Size = new System.Drawing.Size(636, 135);
            layoutControlGroup100.GroupBordersVisible = false;
            layoutControlGroup100.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem101
            // 
            layoutControlItem101.Control = labelControl101;
            layoutControlItem101.CustomizationFormText = "总资产";
            layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            layoutControlItem101.Name = "layoutControlItem101";
            layoutControlItem101.Size = new System.Drawing.Size(207, 23);
            layoutControlItem101.Text = "总资产";
            layoutControlItem101.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem102
            // 
            layoutControlItem102.Control = labelControl102;
            layoutControlItem102.Location = new System.Drawing.Point(207, 0);
            layoutControlItem102.MinSize = new System.Drawing.Size(81, 18);
            layoutControlItem102.Name = "layoutControlItem102";
            layoutControlItem102.Size = new System.Drawing.Size(228, 23);
            layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem102.Text = "净资产";
            layoutControlItem102.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem103
            // 
            layoutControlItem103.Control = labelControl103;
            layoutControlItem103.Location = new System.Drawing.Point(435, 0);
            layoutControlItem103.Name = "layoutControlItem103";
            layoutControlItem103.Size = new System.Drawing.Size(177, 23);
            layoutControlItem103.Text = "两融额度";
            layoutControlItem103.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem104
            // 
            layoutControlItem104.Control = labelControl104;
            layoutControlItem104.CustomizationFormText = "当日盈亏";
            layoutControlItem104.Location = new System.Drawing.Point(0, 23);
            layoutControlItem104.Name = "layoutControlItem104";
            layoutControlItem104.Size = new System.Drawing.Size(207, 23);
            layoutControlItem104.Text = "当日盈亏";
            layoutControlItem104.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem105
            // 
            layoutControlItem105.Control = labelControl105;
            layoutControlItem105.CustomizationFormText = "总市值";
            layoutControlItem105.Location = new System.Drawing.Point(207, 23);
            layoutControlItem105.Name = "layoutControlItem105";
            layoutControlItem105.Size = new System.Drawing.Size(228, 23);
            layoutControlItem105.Text = "总市值";
            layoutControlItem105.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem106
            // 
            layoutControlItem106.Control = labelControl106;
            layoutControlItem106.CustomizationFormText = "仓位";
            layoutControlItem106.Location = new System.Drawing.Point(435, 23);
            layoutControlItem106.Name = "layoutControlItem106";
            layoutControlItem106.Size = new System.Drawing.Size(177, 23);
            layoutControlItem106.Text = "仓位";
            layoutControlItem106.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem107
            // 
            layoutControlItem107.Control = labelControl107;
            layoutControlItem107.CustomizationFormText = "可用资金";
            layoutControlItem107.Location = new System.Drawing.Point(0, 46);
            layoutControlItem107.Name = "layoutControlItem107";
            layoutControlItem107.Size = new System.Drawing.Size(207, 23);
            layoutControlItem107.Text = "可用资金";
            layoutControlItem107.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem108
            // 
            layoutControlItem108.Control = labelControl108;
            layoutControlItem108.CustomizationFormText = "可用保证金";
            layoutControlItem108.Location = new System.Drawing.Point(207, 46);
            layoutControlItem108.Name = "layoutControlItem108";
            layoutControlItem108.Size = new System.Drawing.Size(228, 23);
            layoutControlItem108.Text = "可用保证金";
            layoutControlItem108.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem109
            // 
            layoutControlItem109.Control = labelControl109;
            layoutControlItem109.CustomizationFormText = "冻结资金";
            layoutControlItem109.Location = new System.Drawing.Point(435, 46);
            layoutControlItem109.Name = "layoutControlItem109";
            layoutControlItem109.Size = new System.Drawing.Size(177, 23);
            layoutControlItem109.Text = "冻结资金";
            layoutControlItem109.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem110
            // 
            layoutControlItem110.Control = labelControl110;
            layoutControlItem110.CustomizationFormText = "可取资金";
            layoutControlItem110.Location = new System.Drawing.Point(0, 69);
            layoutControlItem110.Name = "layoutControlItem110";
            layoutControlItem110.Size = new System.Drawing.Size(207, 23);
            layoutControlItem110.Text = "可取资金";
            layoutControlItem110.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem111
            // 
            layoutControlItem111.Control = labelControl111;
            layoutControlItem111.CustomizationFormText = "融资负债";
            layoutControlItem111.Location = new System.Drawing.Point(207, 69);
            layoutControlItem111.Name = "layoutControlItem111";
            layoutControlItem111.Size = new System.Drawing.Size(228, 23);
            layoutControlItem111.Text = "融资负债";
            layoutControlItem111.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem112
            // 
            layoutControlItem112.Control = labelControl112;
            layoutControlItem112.CustomizationFormText = "融券负债";
            layoutControlItem112.Location = new System.Drawing.Point(435, 69);
            layoutControlItem112.Name = "layoutControlItem112";
            layoutControlItem112.Size = new System.Drawing.Size(177, 23);
            layoutControlItem112.Text = "融券负债";
            layoutControlItem112.TextSize = new System.Drawing.Size(60, 14);

            // layoutControlItem113
            // 
            layoutControlItem113.Control = lcHideAsset113;
            layoutControlItem113.Location = new System.Drawing.Point(612, 0);
            layoutControlItem113.Name = "layoutControlItem113";
            layoutControlItem113.Size = new System.Drawing.Size(20, 23);
            layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem113.TextVisible = false;
            // 
            // layoutControlGroup200
            // 
            layoutControlGroup200.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            layoutControlGroup200.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup200.CustomizationFormText = "layoutControlGroup200";
            layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem201, layoutControlItem202, layoutControlItem203, layoutControlItem204, layoutControlItem205, layoutControlItem206, layoutControlItem207, layoutControlItem208, layoutControlItem209, layoutControlItem210, layoutControlItem211, layoutControlItem212, layoutControlItem213 });
            layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            layoutControlGroup200.Name = "layoutControlGroup200";
            layoutControlGroup200.Size = new System.Drawing.Size(636, 135);
            layoutControlGroup200.GroupBordersVisible = false;
            layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup200.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem201
            // 
            layoutControlItem201.Control = labelControl201;
            layoutControlItem201.CustomizationFormText = "总资产";
            layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            layoutControlItem201.Name = "layoutControlItem201";
            layoutControlItem201.Size = new System.Drawing.Size(207, 23);
            layoutControlItem201.Text = "总资产";
            layoutControlItem201.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem202
            // 
            layoutControlItem202.Control = labelControl202;
            layoutControlItem202.Location = new System.Drawing.Point(207, 0);
            layoutControlItem202.MinSize = new System.Drawing.Size(81, 18);
            layoutControlItem202.Name = "layoutControlItem202";
            layoutControlItem202.Size = new System.Drawing.Size(228, 23);
            layoutControlItem202.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem202.Text = "净资产";
            layoutControlItem202.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem203
            // 
            layoutControlItem203.Control = labelControl203;
            layoutControlItem203.Location = new System.Drawing.Point(435, 0);
            layoutControlItem203.Name = "layoutControlItem203";
            layoutControlItem203.Size = new System.Drawing.Size(177, 23);
            layoutControlItem203.Text = "两融额度";
            layoutControlItem203.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem204
            // 
            layoutControlItem204.Control = labelControl204;
            layoutControlItem204.CustomizationFormText = "当日盈亏";
            layoutControlItem204.Location = new System.Drawing.Point(0, 23);
            layoutControlItem204.Name = "layoutControlItem204";
            layoutControlItem204.Size = new System.Drawing.Size(207, 23);
            layoutControlItem204.Text = "当日盈亏";
            layoutControlItem204.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem205
            // 
            layoutControlItem205.Control = labelControl205;
            layoutControlItem205.CustomizationFormText = "总市值";
            layoutControlItem205.Location = new System.Drawing.Point(207, 23);
            layoutControlItem205.Name = "layoutControlItem205";
            layoutControlItem205.Size = new System.Drawing.Size(228, 23);
            layoutControlItem205.Text = "总市值";
            layoutControlItem205.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem206
            // 
            layoutControlItem206.Control = labelControl206;
            layoutControlItem206.CustomizationFormText = "仓位";
            layoutControlItem206.Location = new System.Drawing.Point(435, 23);
            layoutControlItem206.Name = "layoutControlItem206";
            layoutControlItem206.Size = new System.Drawing.Size(177, 23);
            layoutControlItem206.Text = "仓位";
            layoutControlItem206.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem207
            // 
            layoutControlItem207.Control = labelControl207;
            layoutControlItem207.CustomizationFormText = "可用资金";
            layoutControlItem207.Location = new System.Drawing.Point(0, 46);
            layoutControlItem207.Name = "layoutControlItem207";
            layoutControlItem207.Size = new System.Drawing.Size(207, 23);
            layoutControlItem207.Text = "可用资金";
            layoutControlItem207.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem208
            // 
            layoutControlItem208.Control = labelControl208;
            layoutControlItem208.CustomizationFormText = "可用保证金";
            layoutControlItem208.Location = new System.Drawing.Point(207, 46);
            layoutControlItem208.Name = "layoutControlItem208";
            layoutControlItem208.Size = new System.Drawing.Size(228, 23);
            layoutControlItem208.Text = "可用保证金";
            layoutControlItem208.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem209
            // 
            layoutControlItem209.Control = labelControl209;
            layoutControlItem209.CustomizationFormText = "冻结资金";
            layoutControlItem209.Location = new System.Drawing.Point(435, 46);
            layoutControlItem209.Name = "layoutControlItem209";
            layoutControlItem209.Size = new System.Drawing.Size(177, 23);
            layoutControlItem209.Text = "冻结资金";
            layoutControlItem209.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem210
            // 
            layoutControlItem210.Control = labelControl210;
            layoutControlItem210.CustomizationFormText = "可取资金";
            layoutControlItem210.Location = new System.Drawing.Point(0, 69);
            layoutControlItem210.Name = "layoutControlItem210";
            layoutControlItem210.Size = new System.Drawing.Size(207, 23);
            layoutControlItem210.Text = "可取资金";
            layoutControlItem210.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem211
            // 
            layoutControlItem211.Control = labelControl211;
            layoutControlItem211.CustomizationFormText = "融资负债";
            layoutControlItem211.Location = new System.Drawing.Point(207, 69);
            layoutControlItem211.Name = "layoutControlItem211";
            layoutControlItem211.Size = new System.Drawing.Size(228, 23);
            layoutControlItem211.Text = "融资负债";
            layoutControlItem211.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem212
            // 
            layoutControlItem212.Control = labelControl212;
            layoutControlItem212.CustomizationFormText = "融券负债";
            layoutControlItem212.Location = new System.Drawing.Point(435, 69);
            layoutControlItem212.Name = "layoutControlItem212";
            layoutControlItem212.Size = new System.Drawing.Size(177, 23);
            layoutControlItem212.Text = "融券负债";
            layoutControlItem212.TextSize = new System.Drawing.Size(60, 14);

            // layoutControlItem213
            // 
            layoutControlItem213.Control = lcHideAsset213;
            layoutControlItem213.Location = new System.Drawing.Point(612, 0);
            layoutControlItem213.Name = "layoutControlItem213";
            layoutControlItem213.Size = new System.Drawing.Size(20, 23);
            layoutControlItem213.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem213.TextVisible = false;
            // 
            // layoutControlGroup300
            // 
            layoutControlGroup300.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            layoutControlGroup300.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup300.CustomizationFormText = "layoutControlGroup300";
            layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem301, layoutControlItem302, layoutControlItem303, layoutControlItem304, layoutControlItem305, layoutControlItem306, layoutControlItem307, layoutControlItem308, layoutControlItem309, layoutControlItem310, layoutControlItem311, layoutControlItem312, layoutControlItem313 });
            layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            layoutControlGroup300.Name = "layoutControlGroup300";
            layoutControlGroup300.Size = new System.Drawing.Size(636, 135);
            layoutControlGroup300.GroupBordersVisible = false;
            layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup300.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem301
            // 
            layoutControlItem301.Control = labelControl301;
            layoutControlItem301.CustomizationFormText = "总资产";
            layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            layoutControlItem301.Name = "layoutControlItem301";
            layoutControlItem301.Size = new System.Drawing.Size(207, 23);
            layoutControlItem301.Text = "总资产";
            layoutControlItem301.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem302
            // 
            layoutControlItem302.Control = labelControl302;
            layoutControlItem302.Location = new System.Drawing.Point(207, 0);
            layoutControlItem302.MinSize = new System.Drawing.Size(81, 18);
            layoutControlItem302.Name = "layoutControlItem302";
            layoutControlItem302.Size = new System.Drawing.Size(228, 23);
            layoutControlItem302.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem302.Text = "净资产";
            layoutControlItem302.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem303
            // 
            layoutControlItem303.Control = labelControl303;
            layoutControlItem303.Location = new System.Drawing.Point(435, 0);
            layoutControlItem303.Name = "layoutControlItem303";
            layoutControlItem303.Size = new System.Drawing.Size(177, 23);
            layoutControlItem303.Text = "两融额度";
            layoutControlItem303.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem304
            // 
            layoutControlItem304.Control = labelControl304;
            layoutControlItem304.CustomizationFormText = "当日盈亏";
            layoutControlItem304.Location = new System.Drawing.Point(0, 23);
            layoutControlItem304.Name = "layoutControlItem304";
            layoutControlItem304.Size = new System.Drawing.Size(207, 23);
            layoutControlItem304.Text = "当日盈亏";
            layoutControlItem304.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem305
            // 
            layoutControlItem305.Control = labelControl305;
            layoutControlItem305.CustomizationFormText = "总市值";
            layoutControlItem305.Location = new System.Drawing.Point(207, 23);
            layoutControlItem305.Name = "layoutControlItem305";
            layoutControlItem305.Size = new System.Drawing.Size(228, 23);
            layoutControlItem305.Text = "总市值";
            layoutControlItem305.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem306
            // 
            layoutControlItem306.Control = labelControl306;
            layoutControlItem306.CustomizationFormText = "仓位";
            layoutControlItem306.Location = new System.Drawing.Point(435, 23);
            layoutControlItem306.Name = "layoutControlItem306";
            layoutControlItem306.Size = new System.Drawing.Size(177, 23);
            layoutControlItem306.Text = "仓位";
            layoutControlItem306.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem307
            // 
            layoutControlItem307.Control = labelControl307;
            layoutControlItem307.CustomizationFormText = "可用资金";
            layoutControlItem307.Location = new System.Drawing.Point(0, 46);
            layoutControlItem307.Name = "layoutControlItem307";
            layoutControlItem307.Size = new System.Drawing.Size(207, 23);
            layoutControlItem307.Text = "可用资金";
            layoutControlItem307.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem308
            // 
            layoutControlItem308.Control = labelControl308;
            layoutControlItem308.CustomizationFormText = "可用保证金";
            layoutControlItem308.Location = new System.Drawing.Point(207, 46);
            layoutControlItem308.Name = "layoutControlItem308";
            layoutControlItem308.Size = new System.Drawing.Size(228, 23);
            layoutControlItem308.Text = "可用保证金";
            layoutControlItem308.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem309
            // 
            layoutControlItem309.Control = labelControl309;
            layoutControlItem309.CustomizationFormText = "冻结资金";
            layoutControlItem309.Location = new System.Drawing.Point(435, 46);
            layoutControlItem309.Name = "layoutControlItem309";
            layoutControlItem309.Size = new System.Drawing.Size(177, 23);
            layoutControlItem309.Text = "冻结资金";
            layoutControlItem309.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem310
            // 
            layoutControlItem310.Control = labelControl310;
            layoutControlItem310.CustomizationFormText = "可取资金";
            layoutControlItem310.Location = new System.Drawing.Point(0, 69);
            layoutControlItem310.Name = "layoutControlItem310";
            layoutControlItem310.Size = new System.Drawing.Size(207, 23);
            layoutControlItem310.Text = "可取资金";
            layoutControlItem310.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem311
            // 
            layoutControlItem311.Control = labelControl311;
            layoutControlItem311.CustomizationFormText = "融资负债";
            layoutControlItem311.Location = new System.Drawing.Point(207, 69);
            layoutControlItem311.Name = "layoutControlItem311";
            layoutControlItem311.Size = new System.Drawing.Size(228, 23);
            layoutControlItem311.Text = "融资负债";
            layoutControlItem311.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem312
            // 
            layoutControlItem312.Control = labelControl312;
            layoutControlItem312.CustomizationFormText = "融券负债";
            layoutControlItem312.Location = new System.Drawing.Point(435, 69);
            layoutControlItem312.Name = "layoutControlItem312";
            layoutControlItem312.Size = new System.Drawing.Size(177, 23);
            layoutControlItem312.Text = "融券负债";
            layoutControlItem312.TextSize = new System.Drawing.Size(60, 14);

            // layoutControlItem313
            // 
            layoutControlItem313.Control = lcHideAsset313;
            layoutControlItem313.Location = new System.Drawing.Point(612, 0);
            layoutControlItem313.Name = "layoutControlItem313";
            layoutControlItem313.Size = new System.Drawing.Size(20, 23);
            layoutControlItem313.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem313.TextVisible = false;
            // 
            // layoutControlGroup400
            // 
            layoutControlGroup400.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            layoutControlGroup400.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup400.CustomizationFormText = "layoutControlGroup400";
            layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem401, layoutControlItem402, layoutControlItem403, layoutControlItem404, layoutControlItem405, layoutControlItem406, layoutControlItem407, layoutControlItem408, layoutControlItem409, layoutControlItem410, layoutControlItem411, layoutControlItem412, layoutControlItem413 });
            layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            layoutControlGroup400.Name = "layoutControlGroup400";
            layoutControlGroup400.Size = new System.Drawing.Size(636, 135);
            layoutControlGroup400.GroupBordersVisible = false;
            layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup400.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem401
            // 
            layoutControlItem401.Control = labelControl401;
            layoutControlItem401.CustomizationFormText = "总资产";
            layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            layoutControlItem401.Name = "layoutControlItem401";
            layoutControlItem401.Size = new System.Drawing.Size(207, 23);
            layoutControlItem401.Text = "总资产";
            layoutControlItem401.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem402
            // 
            layoutControlItem402.Control = labelControl402;
            layoutControlItem402.Location = new System.Drawing.Point(207, 0);
            layoutControlItem402.MinSize = new System.Drawing.Size(81, 18);
            layoutControlItem402.Name = "layoutControlItem402";
            layoutControlItem402.Size = new System.Drawing.Size(228, 23);
            layoutControlItem402.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem402.Text = "净资产";
            layoutControlItem402.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem403
            // 
            layoutControlItem403.Control = labelControl403;
            layoutControlItem403.Location = new System.Drawing.Point(435, 0);
            layoutControlItem403.Name = "layoutControlItem403";
            layoutControlItem403.Size = new System.Drawing.Size(177, 23);
            layoutControlItem403.Text = "两融额度";
            layoutControlItem403.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem404
            // 
            layoutControlItem404.Control = labelControl404;
            layoutControlItem404.CustomizationFormText = "当日盈亏";
            layoutControlItem404.Location = new System.Drawing.Point(0, 23);
            layoutControlItem404.Name = "layoutControlItem404";
            layoutControlItem404.Size = new System.Drawing.Size(207, 23);
            layoutControlItem404.Text = "当日盈亏";
            layoutControlItem404.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem405
            // 
            layoutControlItem405.Control = labelControl405;
            layoutControlItem405.CustomizationFormText = "总市值";
            layoutControlItem405.Location = new System.Drawing.Point(207, 23);
            layoutControlItem405.Name = "layoutControlItem405";
            layoutControlItem405.Size = new System.Drawing.Size(228, 23);
            layoutControlItem405.Text = "总市值";
            layoutControlItem405.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem406
            // 
            layoutControlItem406.Control = labelControl406;
            layoutControlItem406.CustomizationFormText = "仓位";
            layoutControlItem406.Location = new System.Drawing.Point(435, 23);
            layoutControlItem406.Name = "layoutControlItem406";
            layoutControlItem406.Size = new System.Drawing.Size(177, 23);
            layoutControlItem406.Text = "仓位";
            layoutControlItem406.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem407
            // 
            layoutControlItem407.Control = labelControl407;
            layoutControlItem407.CustomizationFormText = "可用资金";
            layoutControlItem407.Location = new System.Drawing.Point(0, 46);
            layoutControlItem407.Name = "layoutControlItem407";
            layoutControlItem407.Size = new System.Drawing.Size(207, 23);
            layoutControlItem407.Text = "可用资金";
            layoutControlItem407.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem408
            // 
            layoutControlItem408.Control = labelControl408;
            layoutControlItem408.CustomizationFormText = "可用保证金";
            layoutControlItem408.Location = new System.Drawing.Point(207, 46);
            layoutControlItem408.Name = "layoutControlItem408";
            layoutControlItem408.Size = new System.Drawing.Size(228, 23);
            layoutControlItem408.Text = "可用保证金";
            layoutControlItem408.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem409
            // 
            layoutControlItem409.Control = labelControl409;
            layoutControlItem409.CustomizationFormText = "冻结资金";
            layoutControlItem409.Location = new System.Drawing.Point(435, 46);
            layoutControlItem409.Name = "layoutControlItem409";
            layoutControlItem409.Size = new System.Drawing.Size(177, 23);
            layoutControlItem409.Text = "冻结资金";
            layoutControlItem409.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem410
            // 
            layoutControlItem410.Control = labelControl410;
            layoutControlItem410.CustomizationFormText = "可取资金";
            layoutControlItem410.Location = new System.Drawing.Point(0, 69);
            layoutControlItem410.Name = "layoutControlItem410";
            layoutControlItem410.Size = new System.Drawing.Size(207, 23);
            layoutControlItem410.Text = "可取资金";
            layoutControlItem410.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem411
            // 
            layoutControlItem411.Control = labelControl411;
            layoutControlItem411.CustomizationFormText = "融资负债";
            layoutControlItem411.Location = new System.Drawing.Point(207, 69);
            layoutControlItem411.Name = "layoutControlItem411";
            layoutControlItem411.Size = new System.Drawing.Size(228, 23);
            layoutControlItem411.Text = "融资负债";
            layoutControlItem411.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem412
            // 
            layoutControlItem412.Control = labelControl412;
            layoutControlItem412.CustomizationFormText = "融券负债";
            layoutControlItem412.Location = new System.Drawing.Point(435, 69);
            layoutControlItem412.Name = "layoutControlItem412";
            layoutControlItem412.Size = new System.Drawing.Size(177, 23);
            layoutControlItem412.Text = "融券负债";
            layoutControlItem412.TextSize = new System.Drawing.Size(60, 14);

            // layoutControlItem413
            // 
            layoutControlItem413.Control = lcHideAsset413;
        }

        #endregion
    }
}
