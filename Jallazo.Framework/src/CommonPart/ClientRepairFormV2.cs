/*
 * Lets the user pick which client repairs to run, runs them and reports progress in the window.
 * Clicking the button resets the run state, asks the presenter for a base data check, writes a
 * step log into the rich text box and starts a download for each checked box. Results come back
 * through the public Update methods, which only set flags (the base data one also appends a log
 * entry). A Windows Forms timer polls those flags, shows the tick or cross indicators and, once
 * every checked step has finished, re-enables the controls, shows the completion text and deletes
 * the Repair folder. The presenter is created in Load and disposed on closing, so the button path
 * depends on Load having run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;
using System.Collections.Concurrent;
using AppProxy = Jallazo.Common.AppProxy;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Implements the presenter's view interface; Load hands this form to a new
    /// ClientRepairPresenter, and the presenter's results reach the form through the Update methods
    /// below.
    /// </summary>
    public class ClientRepairFormV2 : DevExpress.XtraEditors.XtraForm, IXtraClientRepairView<ClientRepairPresenter>
    {
        /// <summary>
        /// Set in Load and disposed in FormClosing; OneClickRepair and DownloadSelectedRepairs call
        /// it directly, so it must be set before the button is clicked.
        /// </summary>
        public ClientRepairPresenter presenter { get; set; }
        /// <summary>
        /// Enabled in InitializeComponent, so it ticks from construction onward; as a Windows Forms
        /// timer its Tick runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lcTip1;
        private DevExpress.XtraLayout.LayoutControlItem lcTip3;
        private DevExpress.XtraLayout.LayoutControlItem lcTip4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit ceUpgrade;
        private DevExpress.XtraEditors.CheckEdit ceConfig;
        private DevExpress.XtraEditors.CheckEdit ceBaseData;
        private DevExpress.XtraEditors.SimpleButton btnRepair;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        /// <summary>
        /// Written by the Update methods, read by Timer1_Tick and cleared by Reset; a Success flag
        /// only matters once its matching Finished flag is true.
        /// </summary>
        private bool downloadBaseDataFinished = false;
        private bool downloadConfigZipFinished = false;
        private bool downloadUpgradeZipFinished = false;
        private bool downloadConfigZipSuccess = false;
        private bool downloadUpgradeZipSuccess = false;
        /// <summary>
        /// True from the button click until the tick that finds every checked step done; while it
        /// is false the tick does not evaluate completion.
        /// </summary>
        private bool startRepair = false;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lcTips;
        private DevExpress.XtraLayout.LayoutControlItem lciConfigSuccess;
        private DevExpress.XtraLayout.LayoutControlItem lciUpgradeSuccess;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors
        .LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem lciConfigFailed;
        private DevExpress.XtraLayout.LayoutControlItem lciUpgradeFailed;
        private System.Windows.Forms.RichTextBox rcTxtContent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Entries are used by position: 0 heads every run, 1 and 2 are the check results, 3 marks
        /// a download in progress, 4 marks it done. Reordering them changes what OneClickRepair and
        /// UpdateDownloadBaseData append.
        /// </summary>
        string[] reparirStr = { "【请点击一键修复完成客户端修复】", "•正在检测股票基础数据......√", "•正在检测股票基础数据......X" ,"   •正在下载股票基础数据......", "   •股票基础数据下载成功......" };

        /// <summary>
        /// Log for the current run, rebuilt into rcTxtContent by ShowMyReapitrContent;
        /// DownloadSelectedRepairs also reads it to see whether a base data download was already
        /// started.
        /// </summary>
        List<string> myRepaitStr = new List<string>();
        public ClientRepairFormV2()
        {
            // Must come before InitGUI, which touches rcTxtContent and btnRepair; those fields
            // stay null until this call creates them.
            InitializeComponent();
            InitGUI();
            this.Load += ClientRepairForm_Load;
            // Lets the form receive KeyUp first even when a child control has focus, so Escape
            // closes the window from anywhere in it.
            this.KeyPreview = true;
            this.KeyUp += ClientRepairForm_KeyUp;
            this.FormClosing += ClientRepairForm_FormClosing;
            this.SizeChanged += ClientRepairForm_SizeChanged;
        }

        private void ClientRepairForm_SizeChanged(object sender, EventArgs e)
        {
            // Splits the two spacers evenly to keep the button centred; with widths 100 and 84 the
            // left one becomes 92.
            emptySpaceItem1.Width = (emptySpaceItem1.Width + emptySpaceItem2.Width) / 2;
        }

        private void ClientRepairForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is only created in Load, so it can still be null if the form closes
            // before Load runs.
            presenter?.Dispose();
        }

        private void ClientRepairForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void ClientRepairForm_Load(object sender, EventArgs e)
        {
            // The presenter receives this view on construction; the button path uses it, so clicks
            // before Load would find it null.
            presenter = new ClientRepairPresenter(this);
        }

        #region GUI

        void InitGUI()
        {
            // The two colours below are assigned after the shared styling call, so they take
            // effect over anything it sets on those same properties.
            XtraGridHelper.InitAppFormGUI(this);
            rcTxtContent.BackColor = AppConstantString.AppBackColor;
            btnRepair.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnRepair.Click += BtnRepair_Click;
        }

        private void OneClickRepair()
        {
            // Clears the previous run's flags and indicators; without it the tick would treat the
            // last run's finished steps as already done and end the new run at once.
            Reset();
            // Stays disabled until the completing tick re-enables it, so a second run cannot start
            // while one is in progress.
            SetCtrlEnable(false);
            startRepair = true;
            myRepaitStr.Clear();
            myRepaitStr.Add(reparirStr[0]);
            // A true result from GetSWBaseData is treated as a failed check and starts a download;
            // false is shown as a passed check.
            if (!presenter.GetSWBaseData())
            {
                myRepaitStr.Add(reparirStr[1]);
            }
            else
            {
                myRepaitStr.Add(reparirStr[2]);
                myRepaitStr.Add(reparirStr[3]);
                // The download runs on the thread pool, so this returns at once and the list below
                // shows only the steps so far; entry 4 is appended later by
                // UpdateDownloadBaseData.
                DownLoadBaseData();
            }

            ShowMyReapitrContent();
            // Runs after the check so it can find entry 3 in the list and avoid sending a second
            // base data request.
            DownloadSelectedRepairs();
        }

        /// <summary>
        /// Rebuilds the whole text from the list on each call instead of appending, so repeated
        /// calls show each entry once.
        /// </summary>
        private void ShowMyReapitrContent()
        {
            MethodInvoker method = new MethodInvoker(() =>
            {
                rcTxtContent.Text = "";
                myRepaitStr.ForEach(x =>{
                    // Each entry ends with CRLF, so with a header and one check result the box
                    // shows two lines.
                    rcTxtContent.Text += x + "\r\n";
                });
            });
            // BeginInvoke queues the rebuild on the UI thread, so this can be called from any
            // thread; the list is read when the delegate runs, not when it is queued.
            this.BeginInvoke(method);
        }

        /// <summary>
        /// Polls the flags set by the callbacks. An indicator whose layout item is still Never
        /// counts as not yet shown, so each tick or cross is set only once per run.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Base data has only a tick indicator; no cross is shown for this step.
            if (downloadBaseDataFinished)
            {
                if (LcTip2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }
            }

            if (downloadConfigZipFinished)
            {
                // Both indicators still at Never means this result has not been shown yet in the
                // current run.
                if (lciConfigSuccess.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never &&
                    lciConfigFailed.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        if (downloadConfigZipSuccess)
                            lciConfigSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        else
                            lciConfigFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }
            }

            if (downloadUpgradeZipFinished)
            {
                if (lciUpgradeSuccess.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never &&
                    lciUpgradeFailed.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        if (downloadUpgradeZipSuccess)
                            lciUpgradeSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        else
                            lciUpgradeFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }
            }

            if (this.startRepair)
            {
                // A step counts as done when its box is unchecked, or when it is checked and its
                // finished flag is set. With only ceConfig checked, the run completes as soon as
                // UpdateDownloadConfigZip has been called, whatever its result.
                bool baseDataDone = (ceBaseData.Checked && downloadBaseDataFinished) || !ceBaseData.Checked;
                bool configDone = (ceConfig.Checked && downloadConfigZipFinished) || !ceConfig.Checked;
                bool upgradeDone = (ceUpgrade.Checked && downloadUpgradeZipFinished) || !ceUpgrade.Checked;
                // With no box checked all three values are true on the first tick, so the run ends
                // at once with the completion text.
                if (baseDataDone && configDone && upgradeDone)
                {
                    MethodInvoker method2 = new MethodInvoker(() =>
                    {
                        SetCtrlEnable(true);
                        this.lcTips.Text = "修复完成，请重启云帆客户端以生效";
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, method2);
                    // Cleared here so the completion text and the folder removal happen once per
                    // run.
                    startRepair = false;
                    //删除文件夹
                    if (Directory.Exists("Repair"))
                    {
                        // Removes the folder with all its contents. The relative path resolves
                        // against the process working directory and has to match the one created
                        // in DownLoadBaseData and DownloadSelectedRepairs.
                        Directory.Delete("Repair", true);
                    }
                }
            }
        }

        /// <summary>
        /// The task is neither awaited nor kept; the form learns that the download finished only
        /// when UpdateDownloadBaseData is called.
        /// </summary>
        void DownLoadBaseData()
        {
            // The folder is created before the request, so it exists before any base data arrives.
            Task.Run(() =>
            {
                if (!Directory.Exists("Repair"))
                {
                    Directory.CreateDirectory("Repair");
                }
                var request = new ManageLoginRequest(AppWorkingFlowType.基础数据修复);
                // The return value is not used; only the flow type passed to the request marks
                // this as the base data repair.
                AppProxyHandler.Instance.ManageLogin(request);
            });
            
        }
        private void BtnRepair_Click(object sender, EventArgs e)
        {
            OneClickRepair();
        }
        /// <summary>
        /// Toggles the button and all three boxes together, so the Checked values Timer1_Tick reads
        /// cannot change mid-run.
        /// </summary>
        void SetCtrlEnable(bool enable)
        {
            btnRepair.Enabled = enable;
            ceBaseData.Enabled = enable;
            ceConfig.Enabled = enable;
            ceUpgrade.Enabled = enable;
        }

        /// <summary>
        /// Returns every indicator to Never and every flag to false, the state Timer1_Tick reads as
        /// not yet reported.
        /// </summary>
        void Reset()
        {
            LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciConfigSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;        
            lciConfigFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciUpgradeSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciUpgradeFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            downloadBaseDataFinished = false;
            downloadConfigZipFinished = false;
            downloadConfigZipSuccess = false;
            downloadUpgradeZipFinished = false;
            downloadUpgradeZipSuccess = false;
        }
        #endregion

        public void DisposeGuiDataSource()
        {
            
        }

        #region 客户端修复的回调
        /// <summary>
        /// The entry is appended before the flag is set, so the list already shows the finished
        /// download by the time the timer treats the step as done.
        /// </summary>
        public void UpdateDownloadBaseData()
        {
            myRepaitStr.Add(reparirStr[4]);
            ShowMyReapitrContent();
            downloadBaseDataFinished = true;
        }

        /// <summary>
        /// The timer shows a tick or a cross depending on success, but only after finished is true.
        /// </summary>
        public void UpdateDownloadConfigZip(bool success)
        {
            downloadConfigZipFinished = true;
            downloadConfigZipSuccess = success;
        }

        /// <summary>
        /// Same contract as UpdateDownloadConfigZip, for the upgrade step and its tick and cross.
        /// </summary>
        public void UpdateDownloadUpgradeZip(bool success)
        {
            downloadUpgradeZipFinished = true;
            downloadUpgradeZipSuccess = success;
        }
        #endregion

        /// <summary>
        /// The container owns timer1, because the timer was created with it, so disposing the
        /// container also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All five indicator items start at Never, the same state Reset restores and Timer1_Tick
        /// tests for "not yet shown".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rcTxtContent = new System.Windows.Forms.RichTextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lcTips = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnRepair = new DevExpress.XtraEditors.SimpleButton();
            this.ceUpgrade = new DevExpress.XtraEditors.CheckEdit();
            this.ceConfig = new DevExpress.XtraEditors.CheckEdit();
            this.ceBaseData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcTip1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTip3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTip4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LcTip2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciConfigSuccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUpgradeSuccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciConfigFailed = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUpgradeFailed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceUpgrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBaseData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConfigSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpgradeSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConfigFailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpgradeFailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rcTxtContent);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.lcTips);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.btnRepair);
            this.layoutControl1.Controls.Add(this.ceUpgrade);
            this.layoutControl1.Controls.Add(this.ceConfig);
            this.layoutControl1.Controls.Add(this.ceBaseData);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(350, 288);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rcTxtContent
            // 
            this.rcTxtContent.ForeColor = System.Drawing.Color.Gold;
            this.rcTxtContent.Location = new System.Drawing.Point(10, 10);
            this.rcTxtContent.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rcTxtContent.Name = "rcTxtContent";
            this.rcTxtContent.ReadOnly = true;
            this.rcTxtContent.Size = new System.Drawing.Size(330, 128);
            this.rcTxtContent.TabIndex = 21;
            this.rcTxtContent.Text = "【请点击一键修复完成客户端修复】";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(312, 168);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(13, 19);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Text = "×";
            // 
            // lcTips
            // 
            this.lcTips.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcTips.Appearance.Options.UseForeColor = true;
            this.lcTips.Appearance.Options.UseTextOptions = true;
            this.lcTips.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcTips.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTips.Location = new System.Drawing.Point(10, 264);
            this.lcTips.Name = "lcTips";
            this.lcTips.Size = new System.Drawing.Size(330, 14);
            this.lcTips.StyleController = this.layoutControl1;
            this.lcTips.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(329, 168);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(11, 17);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "√";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(329, 194);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(11, 17);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "√";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(329, 142);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(11, 17);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "√";
            // 
            // btnRepair
            // 
            this.btnRepair.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnRepair.Appearance.Options.UseFont = true;
            this.btnRepair.Location = new System.Drawing.Point(102, 230);
            this.btnRepair.MaximumSize = new System.Drawing.Size(146, 30);
            this.btnRepair.MinimumSize = new System.Drawing.Size(146, 30);
            this.btnRepair.Name = "btnRepair";
            this.btnRepair.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRepair.Size = new System.Drawing.Size(146, 30);
            this.btnRepair.StyleController = this.layoutControl1;
            this.btnRepair.TabIndex = 13;
            this.btnRepair.Text = "一键修复";
            // 
            // ceUpgrade
            // 
            this.ceUpgrade.Location = new System.Drawing.Point(10, 194);
            this.ceUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.ceUpgrade.Name = "ceUpgrade";
            this.ceUpgrade.Properties.AllowFocused = false;
            this.ceUpgrade.Properties.Caption = "客户端无法升级";
            this.ceUpgrade.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.ceUpgrade.Size = new System.Drawing.Size(298, 22);
            this.ceUpgrade.StyleController = this.layoutControl1;
            this.ceUpgrade.TabIndex = 6;
            // 
            // ceConfig
            // 
            this.ceConfig.Location = new System.Drawing.Point(10, 168);
            this.ceConfig.Margin = new System.Windows.Forms.Padding(2);
            this.ceConfig.Name = "ceConfig";
            this.ceConfig.Properties.AllowFocused = false;
            this.ceConfig.Properties.Caption = "登录时找不到节点";
            this.ceConfig.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.ceConfig.Size = new System.Drawing.Size(298, 22);
            this.ceConfig.StyleController = this.layoutControl1;
            this.ceConfig.TabIndex = 5;
            // 
            // ceBaseData
            // 
            this.ceBaseData.Location = new System.Drawing.Point(10, 142);
            this.ceBaseData.Margin = new System.Windows.Forms.Padding(2);
            this.ceBaseData.Name = "ceBaseData";
            this.ceBaseData.Properties.AllowFocused = false;
            this.ceBaseData.Properties.Caption = "股票信息显示异常";
            this.ceBaseData.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.ceBaseData.Size = new System.Drawing.Size(315, 22);
            this.ceBaseData.StyleController = this.layoutControl1;
            this.ceBaseData.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(312, 194);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(13, 19);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "×";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcTip1,
            this.lcTip3,
            this.lcTip4,
            this.emptySpaceItem3,
            this.LcTip2,
            this.lciConfigSuccess,
            this.lciUpgradeSuccess,
            this.layoutControlItem4,
            this.lciConfigFailed,
            this.lciUpgradeFailed,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(350, 288);
            this.Root.TextVisible = false;
            // 
            // lcTip1
            // 
            this.lcTip1.Control = this.ceBaseData;
            this.lcTip1.Location = new System.Drawing.Point(0, 132);
            this.lcTip1.Name = "lcTip1";
            this.lcTip1.Size = new System.Drawing.Size(319, 26);
            this.lcTip1.TextSize = new System.Drawing.Size(0, 0);
            this.lcTip1.TextVisible = false;
            // 
            // lcTip3
            // 
            this.lcTip3.Control = this.ceConfig;
            this.lcTip3.Location = new System.Drawing.Point(0, 158);
            this.lcTip3.Name = "lcTip3";
            this.lcTip3.Size = new System.Drawing.Size(302, 26);
            this.lcTip3.TextSize = new System.Drawing.Size(0, 0);
            this.lcTip3.TextVisible = false;
            // 
            // lcTip4
            // 
            this.lcTip4.Control = this.ceUpgrade;
            this.lcTip4.Location = new System.Drawing.Point(0, 184);
            this.lcTip4.Name = "lcTip4";
            this.lcTip4.Size = new System.Drawing.Size(302, 26);
            this.lcTip4.TextSize = new System.Drawing.Size(0, 0);
            this.lcTip4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(334, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LcTip2
            // 
            this.LcTip2.Control = this.labelControl2;
            this.LcTip2.Location = new System.Drawing.Point(319, 132);
            this.LcTip2.Name = "LcTip2";
            this.LcTip2.Size = new System.Drawing.Size(15, 26);
            this.LcTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2.TextVisible = false;
            this.LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciConfigSuccess
            // 
            this.lciConfigSuccess.Control = this.labelControl4;
            this.lciConfigSuccess.Location = new System.Drawing.Point(319, 158);
            this.lciConfigSuccess.Name = "lciConfigSuccess";
            this.lciConfigSuccess.Size = new System.Drawing.Size(15, 26);
            this.lciConfigSuccess.TextSize = new System.Drawing.Size(0, 0);
            this.lciConfigSuccess.TextVisible = false;
            this.lciConfigSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUpgradeSuccess
            // 
            this.lciUpgradeSuccess.Control = this.labelControl3;
            this.lciUpgradeSuccess.Location = new System.Drawing.Point(319, 184);
            this.lciUpgradeSuccess.Name = "lciUpgradeSuccess";
            this.lciUpgradeSuccess.Size = new System.Drawing.Size(15, 26);
            this.lciUpgradeSuccess.TextSize = new System.Drawing.Size(0, 0);
            this.lciUpgradeSuccess.TextVisible = false;
            this.lciUpgradeSuccess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcTips;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 254);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(334, 18);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciConfigFailed
            // 
            this.lciConfigFailed.Control = this.labelControl5;
            this.lciConfigFailed.Location = new System.Drawing.Point(302, 158);
            this.lciConfigFailed.Name = "lciConfigFailed";
            this.lciConfigFailed.Size = new System.Drawing.Size(17, 26);
            this.lciConfigFailed.TextSize = new System.Drawing.Size(0, 0);
            this.lciConfigFailed.TextVisible = false;
            this.lciConfigFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUpgradeFailed
            // 
            this.lciUpgradeFailed.Control = this.labelControl6;
            this.lciUpgradeFailed.CustomizationFormText = "layoutControlItem7";
            this.lciUpgradeFailed.Location = new System.Drawing.Point(302, 184);
            this.lciUpgradeFailed.Name = "lciUpgradeFailed";
            this.lciUpgradeFailed.Size = new System.Drawing.Size(17, 26);
            this.lciUpgradeFailed.Text = "layoutControlItem7";
            this.lciUpgradeFailed.TextSize = new System.Drawing.Size(0, 0);
            this.lciUpgradeFailed.TextVisible = false;
            this.lciUpgradeFailed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnRepair;
            this.layoutControlItem6.Location = new System.Drawing.Point(92, 220);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 220);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(92, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(242, 220);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(92, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rcTxtContent;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(334, 132);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // ClientRepairFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(350, 288);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientRepairFormV2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户端修复";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceUpgrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBaseData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConfigSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpgradeSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciConfigFailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpgradeFailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs synchronously on the calling thread, and each checked box starts its own download.
        /// The folder is created first so every download finds it.
        /// </summary>
        private void DownloadSelectedRepairs()
        {
            if (!Directory.Exists("Repair"))
            {
                Directory.CreateDirectory("Repair");
            }
            // Entry 3 in the list means OneClickRepair already started a base data download for
            // this run, so the request is skipped; otherwise a checked box sends the same request
            // here on the calling thread.
            if (ceBaseData.Checked && !myRepaitStr.Contains(reparirStr[3]))
            {
                var request = new ManageLoginRequest(AppWorkingFlowType.基础数据修复);
                AppProxyHandler.Instance.ManageLogin(request);
            }

            // An unchecked box counts as done in Timer1_Tick, so the tick does not wait for steps
            // that are skipped here.
            if (ceConfig.Checked)
            {
                presenter.DownloadConfigZip();
            }

            if (ceUpgrade.Checked)
            {
                presenter.DownloadUpgradeZip();
            }
        }

       
    }
}
