namespace Jallazo.Stock.Basket
{
    partial class BasketTradeControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketTradeControl));
            this.layoutControlGroup100.Size = new System.Drawing.Size(905, 69);
            this.layoutControlGroup100.Text = "layoutControlGroup100";
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.lc_mt_asset101;
            this.layoutControlItem101.CustomizationFormText = "总资产";
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem101.Text = "总资产";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.lc_mt_asset102;
            this.layoutControlItem102.CustomizationFormText = "当日盈亏";
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem102.Text = "当日盈亏";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.lc_mt_asset103;
            this.layoutControlItem103.CustomizationFormText = "总市值";
            this.layoutControlItem103.Location = new System.Drawing.Point(317, 23);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem103.Text = "总市值";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.lc_mt_asset104;
            this.layoutControlItem104.CustomizationFormText = "仓位";
            this.layoutControlItem104.Location = new System.Drawing.Point(596, 23);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem104.Text = "仓位";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.lc_mt_asset105;
            this.layoutControlItem105.CustomizationFormText = "可取资金";
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem105.Text = "可取资金";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.lc_mt_asset106;
            this.layoutControlItem106.CustomizationFormText = "可用资金";
            this.layoutControlItem106.Location = new System.Drawing.Point(317, 46);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem106.Text = "可用资金";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.lc_mt_asset107;
            this.layoutControlItem107.CustomizationFormText = "冻结资金";
            this.layoutControlItem107.Location = new System.Drawing.Point(596, 46);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem107.Text = "冻结资金";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem108
            // 
            this.emptySpaceItem108.AllowHotTrack = false;
            this.emptySpaceItem108.CustomizationFormText = "emptySpaceItem108";
            this.emptySpaceItem108.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem108.Name = "emptySpaceItem108";
            this.emptySpaceItem108.Size = new System.Drawing.Size(568, 23);
            this.emptySpaceItem108.Text = "emptySpaceItem108";
            this.emptySpaceItem108.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.lcHideAsset109;
            this.layoutControlItem109.CustomizationFormText = "layoutControlItem109";
            this.layoutControlItem109.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem109.Text = "layoutControlItem109";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            // 
            // layoutControlGroup200
            // 
            this.layoutControlGroup200.CustomizationFormText = "layoutControlGroup200";
            this.layoutControlGroup200.GroupBordersVisible = false;
            this.layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                     this.layoutControlItem201,
                                                                                                     this.layoutControlItem202,
                                                                                                     this.layoutControlItem203,
                                                                                                     this.layoutControlItem204,
                                                                                                     this.layoutControlItem205,
                                                                                                     this.layoutControlItem206,
                                                                                                     this.layoutControlItem207,
                                                                                                     this.emptySpaceItem208,
                                                                                                     this.layoutControlItem209});
            this.layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            this.layoutControlGroup200.Name = "layoutControlGroup200";
            this.layoutControlGroup200.Size = new System.Drawing.Size(905, 69);
            this.layoutControlGroup200.Text = "layoutControlGroup100";
            this.layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.lc_mt_asset201;
            this.layoutControlItem201.CustomizationFormText = "总资产";
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem201.Text = "总资产";
            this.layoutControlItem201.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.lc_mt_asset202;
            this.layoutControlItem202.CustomizationFormText = "当日盈亏";
            this.layoutControlItem202.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem202.Text = "当日盈亏";
            this.layoutControlItem202.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.lc_mt_asset203;
            this.layoutControlItem203.CustomizationFormText = "总市值";
            this.layoutControlItem203.Location = new System.Drawing.Point(317, 23);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem203.Text = "总市值";
            this.layoutControlItem203.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.lc_mt_asset204;
            this.layoutControlItem204.CustomizationFormText = "仓位";
            this.layoutControlItem204.Location = new System.Drawing.Point(596, 23);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem204.Text = "仓位";
            this.layoutControlItem204.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.lc_mt_asset205;
            this.layoutControlItem205.CustomizationFormText = "可取资金";
            this.layoutControlItem205.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem205.Text = "可取资金";
            this.layoutControlItem205.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.lc_mt_asset206;
            this.layoutControlItem206.CustomizationFormText = "可用资金";
            this.layoutControlItem206.Location = new System.Drawing.Point(317, 46);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem206.Text = "可用资金";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.lc_mt_asset207;
            this.layoutControlItem207.CustomizationFormText = "冻结资金";
            this.layoutControlItem207.Location = new System.Drawing.Point(596, 46);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem207.Text = "冻结资金";
            this.layoutControlItem207.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem208
            // 
            this.emptySpaceItem208.AllowHotTrack = false;
            this.emptySpaceItem208.CustomizationFormText = "emptySpaceItem208";
            this.emptySpaceItem208.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem208.Name = "emptySpaceItem208";
            this.emptySpaceItem208.Size = new System.Drawing.Size(568, 23);
            this.emptySpaceItem208.Text = "emptySpaceItem208";
            this.emptySpaceItem208.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.lcHideAsset209;
            this.layoutControlItem209.CustomizationFormText = "layoutControlItem209";
            this.layoutControlItem209.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem209.Text = "layoutControlItem209";
            this.layoutControlItem209.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem209.TextVisible = false;
            // 
            // layoutControlGroup300
            // 
            this.layoutControlGroup300.CustomizationFormText = "layoutControlGroup300";
            this.layoutControlGroup300.GroupBordersVisible = false;
            this.layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                     this.layoutControlItem301,
                                                                                                     this.layoutControlItem302,
                                                                                                     this.layoutControlItem303,
                                                                                                     this.layoutControlItem304,
                                                                                                     this.layoutControlItem305,
                                                                                                     this.layoutControlItem306,
                                                                                                     this.layoutControlItem307,
                                                                                                     this.emptySpaceItem308,
                                                                                                     this.layoutControlItem309});
            this.layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            this.layoutControlGroup300.Name = "layoutControlGroup300";
            this.layoutControlGroup300.Size = new System.Drawing.Size(905, 69);
            this.layoutControlGroup300.Text = "layoutControlGroup300";
            this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem301
            // 
            this.layoutControlItem301.Control = this.lc_mt_asset301;
            this.layoutControlItem301.CustomizationFormText = "总资产";
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem301.Text = "总资产";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem302
            // 
            this.layoutControlItem302.Control = this.lc_mt_asset302;
            this.layoutControlItem302.CustomizationFormText = "当日盈亏";
            this.layoutControlItem302.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem302.Text = "当日盈亏";
            this.layoutControlItem302.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem303
            // 
            this.layoutControlItem303.Control = this.lc_mt_asset303;
            this.layoutControlItem303.CustomizationFormText = "总市值";
            this.layoutControlItem303.Location = new System.Drawing.Point(317, 23);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem303.Text = "总市值";
            this.layoutControlItem303.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem304
            // 
            this.layoutControlItem304.Control = this.lc_mt_asset304;
            this.layoutControlItem304.CustomizationFormText = "仓位";
            this.layoutControlItem304.Location = new System.Drawing.Point(596, 23);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem304.Text = "仓位";
            this.layoutControlItem304.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem305
            // 
            this.layoutControlItem305.Control = this.lc_mt_asset305;
            this.layoutControlItem305.CustomizationFormText = "可取资金";
            this.layoutControlItem305.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem305.Text = "可取资金";
            this.layoutControlItem305.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem306
            // 
            this.layoutControlItem306.Control = this.lc_mt_asset306;
            this.layoutControlItem306.CustomizationFormText = "可用资金";
            this.layoutControlItem306.Location = new System.Drawing.Point(317, 46);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem306.Text = "可用资金";
            this.layoutControlItem306.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem307
            // 
            this.layoutControlItem307.Control = this.lc_mt_asset307;
            this.layoutControlItem307.CustomizationFormText = "冻结资金";
            this.layoutControlItem307.Location = new System.Drawing.Point(596, 46);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem307.Text = "冻结资金";
            this.layoutControlItem307.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem308
            // 
            this.emptySpaceItem308.AllowHotTrack = false;
            this.emptySpaceItem308.CustomizationFormText = "emptySpaceItem308";
            this.emptySpaceItem308.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem308.Name = "emptySpaceItem308";
            this.emptySpaceItem308.Size = new System.Drawing.Size(568, 23);
            this.emptySpaceItem308.Text = "emptySpaceItem308";
            this.emptySpaceItem308.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem309
            // 
            this.layoutControlItem309.Control = this.lcHideAsset309;
            this.layoutControlItem309.CustomizationFormText = "layoutControlItem309";
            this.layoutControlItem309.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem309.Text = "layoutControlItem309";
            this.layoutControlItem309.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem309.TextVisible = false;
            // 
            // layoutControlGroup400
            // 
            this.layoutControlGroup400.CustomizationFormText = "layoutControlGroup400";
            this.layoutControlGroup400.GroupBordersVisible = false;
            this.layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                     this.layoutControlItem401,
                                                                                                     this.layoutControlItem402,
                                                                                                     this.layoutControlItem403,
                                                                                                     this.layoutControlItem404,
                                                                                                     this.layoutControlItem405,
                                                                                                     this.layoutControlItem406,
                                                                                                     this.layoutControlItem407,
                                                                                                     this.emptySpaceItem408,
                                                                                                     this.layoutControlItem409});
            this.layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            this.layoutControlGroup400.Name = "layoutControlGroup400";
            this.layoutControlGroup400.Size = new System.Drawing.Size(905, 69);
            this.layoutControlGroup400.Text = "layoutControlGroup400";
            this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.lc_mt_asset401;
            this.layoutControlItem401.CustomizationFormText = "总资产";
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem401.Text = "总资产";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem402
            // 
            this.layoutControlItem402.Control = this.lc_mt_asset402;
            this.layoutControlItem402.CustomizationFormText = "当日盈亏";
            this.layoutControlItem402.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem402.Text = "当日盈亏";
            this.layoutControlItem402.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem403
            // 
            this.layoutControlItem403.Control = this.lc_mt_asset403;
            this.layoutControlItem403.CustomizationFormText = "总市值";
            this.layoutControlItem403.Location = new System.Drawing.Point(317, 23);
            this.layoutControlItem403.Name = "layoutControlItem403";
            this.layoutControlItem403.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem403.Text = "总市值";
            this.layoutControlItem403.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem404
            // 
            this.layoutControlItem404.Control = this.lc_mt_asset404;
            this.layoutControlItem404.CustomizationFormText = "仓位";
            this.layoutControlItem404.Location = new System.Drawing.Point(596, 23);
            this.layoutControlItem404.Name = "layoutControlItem404";
            this.layoutControlItem404.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem404.Text = "仓位";
            this.layoutControlItem404.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem405
            // 
            this.layoutControlItem405.Control = this.lc_mt_asset405;
            this.layoutControlItem405.CustomizationFormText = "可取资金";
            this.layoutControlItem405.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem405.Name = "layoutControlItem405";
            this.layoutControlItem405.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem405.Text = "可取资金";
            this.layoutControlItem405.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem406
            // 
            this.layoutControlItem406.Control = this.lc_mt_asset406;
            this.layoutControlItem406.CustomizationFormText = "可用资金";
            this.layoutControlItem406.Location = new System.Drawing.Point(317, 46);
            this.layoutControlItem406.Name = "layoutControlItem406";
            this.layoutControlItem406.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem406.Text = "可用资金";
            this.layoutControlItem406.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem407
            // 
            this.layoutControlItem407.Control = this.lc_mt_asset407;
            this.layoutControlItem407.CustomizationFormText = "冻结资金";
            this.layoutControlItem407.Location = new System.Drawing.Point(596, 46);
            this.layoutControlItem407.Name = "layoutControlItem407";
            this.layoutControlItem407.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem407.Text = "冻结资金";
            this.layoutControlItem407.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem408
            // 
            this.emptySpaceItem408.AllowHotTrack = false;
            this.emptySpaceItem408.CustomizationFormText = "emptySpaceItem408";
            this.emptySpaceItem408.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem408.Name = "emptySpaceItem408";
            this.emptySpaceItem408.Size = new System.Drawing.Size(568, 23);
            this.emptySpaceItem408.Text = "emptySpaceItem408";
            this.emptySpaceItem408.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem409
            // 
            this.layoutControlItem409.Control = this.lcHideAsset409;
            this.layoutControlItem409.CustomizationFormText = "layoutControlItem409";
            this.layoutControlItem409.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem409.Name = "layoutControlItem409";
            this.layoutControlItem409.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem409.Text = "layoutControlItem409";
            this.layoutControlItem409.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem409.TextVisible = false;
            // 
            // layoutControlGroup500
            // 
            this.layoutControlGroup500.CustomizationFormText = "layoutControlGroup500";
            this.layoutControlGroup500.GroupBordersVisible = false;
            this.layoutControlGroup500.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                     this.layoutControlItem501,
                                                                                                     this.layoutControlItem502,
                                                                                                     this.layoutControlItem503,
                                                                                                     this.layoutControlItem504,
                                                                                                     this.layoutControlItem505,
                                                                                                     this.layoutControlItem506,
                                                                                                     this.layoutControlItem507,
                                                                                                     this.emptySpaceItem508,
                                                                                                     this.layoutControlItem509});
            this.layoutControlGroup500.Location = new System.Drawing.Point(0, 4);
            this.layoutControlGroup500.Name = "layoutControlGroup500";
            this.layoutControlGroup500.Size = new System.Drawing.Size(905, 69);
            this.layoutControlGroup500.Text = "layoutControlGroup500";
            this.layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem501
            // 
            this.layoutControlItem501.Control = this.lc_mt_asset501;
            this.layoutControlItem501.CustomizationFormText = "总资产";
            this.layoutControlItem501.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem501.Name = "layoutControlItem501";
            this.layoutControlItem501.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem501.Text = "总资产";
            this.layoutControlItem501.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem502
            // 
            this.layoutControlItem502.Control = this.lc_mt_asset502;
            this.layoutControlItem502.CustomizationFormText = "当日盈亏";
            this.layoutControlItem502.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem502.Name = "layoutControlItem502";
            this.layoutControlItem502.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem502.Text = "当日盈亏";
            this.layoutControlItem502.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem503
            // 
            this.layoutControlItem503.Control = this.lc_mt_asset503;
            this.layoutControlItem503.CustomizationFormText = "总市值";
            this.layoutControlItem503.Location = new System.Drawing.Point(317, 23);
            this.layoutControlItem503.Name = "layoutControlItem503";
            this.layoutControlItem503.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem503.Text = "总市值";
            this.layoutControlItem503.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem504
            // 
            this.layoutControlItem504.Control = this.lc_mt_asset504;
            this.layoutControlItem504.CustomizationFormText = "仓位";
            this.layoutControlItem504.Location = new System.Drawing.Point(596, 23);
            this.layoutControlItem504.Name = "layoutControlItem504";
            this.layoutControlItem504.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem504.Text = "仓位";
            this.layoutControlItem504.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem505
            // 
            this.layoutControlItem505.Control = this.lc_mt_asset505;
            this.layoutControlItem505.CustomizationFormText = "可取资金";
            this.layoutControlItem505.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem505.Name = "layoutControlItem505";
            this.layoutControlItem505.Size = new System.Drawing.Size(317, 23);
            this.layoutControlItem505.Text = "可取资金";
            this.layoutControlItem505.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem506
            // 
            this.layoutControlItem506.Control = this.lc_mt_asset506;
            this.layoutControlItem506.CustomizationFormText = "可用资金";
            this.layoutControlItem506.Location = new System.Drawing.Point(317, 46);
            this.layoutControlItem506.Name = "layoutControlItem506";
            this.layoutControlItem506.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem506.Text = "可用资金";
            this.layoutControlItem506.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem507
            // 
            this.layoutControlItem507.Control = this.lc_mt_asset507;
            this.layoutControlItem507.CustomizationFormText = "冻结资金";
            this.layoutControlItem507.Location = new System.Drawing.Point(596, 46);
            this.layoutControlItem507.Name = "layoutControlItem507";
            this.layoutControlItem507.Size = new System.Drawing.Size(309, 23);
            this.layoutControlItem507.Text = "冻结资金";
            this.layoutControlItem507.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem508
            // 
            this.emptySpaceItem508.AllowHotTrack = false;
            this.emptySpaceItem508.CustomizationFormText = "emptySpaceItem508";
            this.emptySpaceItem508.Location = new System.Drawing.Point(317, 0);
            this.emptySpaceItem508.Name = "emptySpaceItem508";
            this.emptySpaceItem508.Size = new System.Drawing.Size(568, 23);
            this.emptySpaceItem508.Text = "emptySpaceItem508";
            this.emptySpaceItem508.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem509
            // 
            this.layoutControlItem509.Control = this.lcHideAsset509;
            this.layoutControlItem509.CustomizationFormText = "layoutControlItem509";
            this.layoutControlItem509.Location = new System.Drawing.Point(885, 0);
            this.layoutControlItem509.Name = "layoutControlItem509";
            this.layoutControlItem509.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem509.Text = "layoutControlItem509";
            this.layoutControlItem509.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem509.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnSmartPostion;
            this.layoutControlItem58.Location = new System.Drawing.Point(831, 613);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 613);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(831, 26);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(228, 217);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.MaximumSize = new System.Drawing.Size(12, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2, 4, 2, 1);
            this.labelControl4.Size = new System.Drawing.Size(12, 21);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 24;
            this.labelControl4.ToolTip = "篮子资金权重：股票执行数量 = （权重资金 * （股票权重/∑成分股权重））/股票停板价\r\n篮子委托份数：股票执行数量 = 股票权重数量*篮子份数\r\n当前持仓比例：股票执行数量 = 当前持仓*比例\r\n可用持仓比例：股票执行数量 = 可用持仓*比例\r\n每股委托数量：股票执行数量 = 固定数量\r\n每股委托金额：股票执行数量 = 固定金额/股票价格";
            // 
            // cbeDirection
            // 
            this.cbeDirection.Location = new System.Drawing.Point(58, 127);
            this.cbeDirection.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.cbeDirection.Name = "cbeDirection";
            this.cbeDirection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbeDirection.Properties.Appearance.Options.UseFont = true;
            this.cbeDirection.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDirection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDirection.Size = new System.Drawing.Size(182, 26);
            this.cbeDirection.StyleController = this.layoutControl1;
            this.cbeDirection.TabIndex = 4;
            // 
            // cbeBaskets
            // 
            this.cbeBaskets.EnterMoveNextControl = true;
            this.cbeBaskets.Location = new System.Drawing.Point(58, 67);
            this.cbeBaskets.Name = "cbeBaskets";
            this.cbeBaskets.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBaskets.Properties.Appearance.Options.UseFont = true;
            this.cbeBaskets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBaskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                               new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBaskets.Size = new System.Drawing.Size(128, 26);
            this.cbeBaskets.StyleController = this.layoutControl1;
            this.cbeBaskets.TabIndex = 2;
            this.cbeBaskets.SelectedIndexChanged += new System.EventHandler(this.cbeBaskets_SelectedIndexChanged);
            // 
            // btMgntBasket
            // 
            this.btMgntBasket.Location = new System.Drawing.Point(190, 69);
            this.btMgntBasket.MaximumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.MinimumSize = new System.Drawing.Size(50, 22);
            this.btMgntBasket.Name = "btMgntBasket";
            this.btMgntBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btMgntBasket.Size = new System.Drawing.Size(50, 22);
            this.btMgntBasket.StyleController = this.layoutControl1;
            this.btMgntBasket.TabIndex = 6;
            this.btMgntBasket.Text = "管理";
            // 
            // cbePriceType
            // 
            this.cbePriceType.EditValue = "";
            this.cbePriceType.EnterMoveNextControl = true;
            this.cbePriceType.Location = new System.Drawing.Point(58, 157);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(182, 26);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 5;
            // 
            // cbeBasketOrderPolicy
            // 
            this.cbeBasketOrderPolicy.EditValue = "";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(58, 217);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(166, 26);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl1;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            // 
            // cbeBasketOrderType
            // 
            this.cbeBasketOrderType.EditValue = "";
            this.cbeBasketOrderType.EnterMoveNextControl = true;
            this.cbeBasketOrderType.Location = new System.Drawing.Point(58, 97);
            this.cbeBasketOrderType.Name = "cbeBasketOrderType";
            this.cbeBasketOrderType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeBasketOrderType.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderType.Size = new System.Drawing.Size(128, 26);
            this.cbeBasketOrderType.StyleController = this.layoutControl1;
            this.cbeBasketOrderType.TabIndex = 3;
            this.cbeBasketOrderType.SelectedIndexChanged += new System.EventHandler(this.cbeBasketOrderType_SelectedIndexChanged);
            // 
            // cbeInvestors
            // 
            this.cbeInvestors.EnterMoveNextControl = true;
            this.cbeInvestors.Location = new System.Drawing.Point(58, 7);
            this.cbeInvestors.Name = "cbeInvestors";
            this.cbeInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeInvestors.Properties.Appearance.Options.UseFont = true;
            this.cbeInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInvestors.Size = new System.Drawing.Size(182, 26);
            this.cbeInvestors.StyleController = this.layoutControl1;
            this.cbeInvestors.TabIndex = 0;
            // 
            // cbeShareholders
            // 
            this.cbeShareholders.EnterMoveNextControl = true;
            this.cbeShareholders.Location = new System.Drawing.Point(58, 37);
            this.cbeShareholders.Name = "cbeShareholders";
            this.cbeShareholders.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeShareholders.Properties.Appearance.Options.UseFont = true;
            this.cbeShareholders.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeShareholders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShareholders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeShareholders.Size = new System.Drawing.Size(182, 26);
            this.cbeShareholders.StyleController = this.layoutControl1;
            this.cbeShareholders.TabIndex = 1;
            // 
            // btPlaceBasketOrder
            // 
            this.btPlaceBasketOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btPlaceBasketOrder.Appearance.Options.UseFont = true;
            this.btPlaceBasketOrder.Location = new System.Drawing.Point(7, 476);
            this.btPlaceBasketOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.btPlaceBasketOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.btPlaceBasketOrder.Name = "btPlaceBasketOrder";
            this.btPlaceBasketOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btPlaceBasketOrder.Size = new System.Drawing.Size(233, 30);
            this.btPlaceBasketOrder.StyleController = this.layoutControl1;
            this.btPlaceBasketOrder.TabIndex = 10;
            this.btPlaceBasketOrder.Text = "生成买入篮子";
            // 
            // seBasketVolume
            // 
            this.seBasketVolume.EditValue = new decimal(new int[] {1,
                0, 0, 0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(58, 247);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
            this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.seBasketVolume.Size = new System.Drawing.Size(182, 26);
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
            this.seRatio.Location = new System.Drawing.Point(58, 277);
            this.seRatio.Name = "seRatio";
            this.seRatio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.seRatio.Properties.Appearance.Options.UseFont = true;
            this.seRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.seRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.seRatio.Size = new System.Drawing.Size(164, 26);
            this.seRatio.StyleController = this.layoutControl1;
            this.seRatio.TabIndex = 8;
            // 
            // teMoney
            // 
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
            // 
            // btPolicySettings
            // 
            this.btPolicySettings.Location = new System.Drawing.Point(190, 99);
            this.btPolicySettings.MaximumSize = new System.Drawing.Size(50, 22);
            this.btPolicySettings.MinimumSize = new System.Drawing.Size(50, 22);
            this.btPolicySettings.Name = "btPolicySettings";
        }
    }
}
