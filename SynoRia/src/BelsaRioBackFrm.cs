using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;



namespace SynoRia
{
    public partial class BelsaRioBackFrm : XtraForm
    {
        //强制退出
        bool isExit = false;

        public BelsaRioBackFrm()
        {
            InitializeComponent();

            this.InitGui();

            this.Load += new EventHandler(BelsaRioBackFrm_Load);
            this.Disposed += new EventHandler(BelsaRioBackFrm_Disposed);
            this.FormClosing += new FormClosingEventHandler(BelsaRioBackFrm_FormClosing);
            // The handler is subscribed here and not removed in the shown code.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }


        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.FutureAccount)
            {
                // Must be set before Close, otherwise FormClosing cancels it and the form just
                // hides.
                this.isExit = true;

                this.Close();
            }
        }


        private void BelsaRioBackFrm_Disposed(object sender, EventArgs e)
        {
            // Releases the view created in Load; runs only on real disposal, never on a hide.
            WebMarketHandler.Instance.GTFuture_Destroy();
        }

        /// <summary>
        /// 退出释放虚拟主机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BelsaRioBackFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and the window only hidden, so the embedded view survives
            // and the form can be shown again; a futures logout sets isExit and lets the
            // close go through, as do application exit and system shutdown.
            if (!isExit && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// 加载FF虚拟主机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BelsaRioBackFrm_Load(object sender, EventArgs e)
        {
            // Created on Load rather than in the constructor, so the view is built only when the
            // form first shows.
            UserControl host = WebMarketHandler.Instance.GTFuture_Create();
            host.Dock = DockStyle.Fill;

            this.Controls.Add(host);
        }


        #region 界面相关

        /// <summary>
        /// 初始化风格
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

        }
        #endregion
    }
}
