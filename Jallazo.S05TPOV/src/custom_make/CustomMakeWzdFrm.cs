/*
 * Drives a four-page wizard. The first page collects a security, an integer volume and a buy/sell
 * direction, the second picks an algorithm, the third hosts a page built for that algorithm, and
 * the last shows that page's summary. Handlers on the wizard's next and back buttons decide, page
 * by page, whether the default move goes ahead. The algorithm page is kept in a single field, so
 * the options and completion steps work on the instance that the algorithm step made.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraWizard;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.custom_make
{
    public partial class CustomMakeWzdFrm : XtraForm, IS05CustomMakeView<S05CustomMakePresenter>
    {
        /// <summary>
        /// Null until the algorithm step first builds a page; only the iceberg choice replaces it,
        /// so the other choices keep whatever instance was built earlier.
        /// </summary>
        private IS05CustomMakePage cm_suanfa_page;


        public CustomMakeWzdFrm()
        {
            // Must run before initGui, which reads and recolours the controls created here.
            InitializeComponent();
            initGui();


            this.Shown += CustomMakeWzdFrm_Shown;
            wc_suanfa.CustomizeCommandButtons += WizardControl_CustomizeCommandButtons;
            wc_suanfa.NextClick += WizardControl_NextClick;
            wc_suanfa.PrevClick += WizardControl_PrevClick;
            wc_suanfa.FinishClick += Wc_suanfa_FinishClick;
        }



        private void initGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            wc_suanfa.Appearance.Page.BackColor = AppConstantString.AppBackColor;

            securityLk.Init(AppAssetType.Security);
            securityLk.OnLookUpEditorClosed += SecurityLk_OnLookUpEditorClosed;

            foreach (var s in layoutControl1.Controls)
            {

                // Compares exact types, so editors of derived types in the layout are not
                // recoloured.
                if (s.GetType() == typeof(TextEdit))
                {
                    ((TextEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (s.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)s).BackColor = AppConstantString.AppGridBackColor;
                }
            }
        }


        public S05CustomMakePresenter presenter { get; set; }

        public void CalcParam()
        {

        }

        private void CustomMakeWzdFrm_Shown(object sender, EventArgs e)
        {
            // The presenter is created on Shown rather than in the constructor, so it exists only
            // once the form is displayed.
            presenter = new S05CustomMakePresenter(this);

            var sec = PresenterHelper.GetLkSecurity(AppAssetType.Security);
            // If the lookup source comes back null, the editor is left without data and only a
            // message is shown; the wizard stays usable.
            if (sec != null)
            {
                securityLk.InitDataSource(sec.ToList());
            }

            else
            {
                MessageBox.Show("合约加载失败，请重试");
            }
        }

        private void SecurityLk_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
        }

        #region wizard事件
        private void Wc_suanfa_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }


        private void WizardControl_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {

            // Only the completion page gets special back handling; every other page uses the
            // wizard's default back move.
            if (e.Page == completionWizardPage1)
            {
                e.Handled = from_complete_page();
            }
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // The helpers return true after setting SelectedPage themselves, which tells the
            // wizard to skip its own move to the next page.
            if (e.Page == wp_cross)
            {
                e.Handled = from_cross_Page();
            }
            else if (e.Page == wp_options)
            {
                e.Handled = from_options_page();
            }

        }



        private void WizardControl_CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            e.NextButton.Button.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            e.FinishButton.Button.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;


            e.NextButton.Button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            e.CancelButton.Button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            e.FinishButton.Button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// 点击下一步生成条件页面
        /// </summary>
        private bool from_cross_Page()
        {
            if (ce_radio_ice.Checked)
            {
                // Disposing the old page drops whatever was entered on it; the new page starts
                // from the values passed to Init below.
                if (cm_suanfa_page != null)
                {
                    wp_options.Controls.Remove(cm_suanfa_page as UserControl);
                    (cm_suanfa_page as UserControl)?.Dispose();
                }
                cm_suanfa_page = new IceBergWzdPg();

            }
            else if (ce_radio_pov.Checked)
            {

            }
            else if (ce_radio_twap.Checked)
            {

            }
            else if (ce_radio_vwap.Checked)
            {

            }
            else if (ce_radio_twapplus.Checked)
            {

            }
            else
            {
                // With no option checked, the options page is skipped and the wizard jumps
                // straight to the completion page.
                this.wc_suanfa.SelectedPage = this.completionWizardPage1;
                return true;
            }



            try
            {
                // Each pass through this step adds the strategy page to wp_options; a page built
                // earlier is removed before a new one replaces it.
                wp_options.Controls.Add(cm_suanfa_page as UserControl);
                wp_options.Text = cm_suanfa_page.PageName;

                // The TryParse result is ignored, so an empty field or a number above
                // Int32.MaxValue leaves volume at 0.
                Int32.TryParse(te_volume.Text, out Int32 volume);

                // Index 0 is buy; any other index, including -1 when nothing is selected, maps to
                // sell.
                var direction = rg_direction.SelectedIndex == 0 ? ApiToraDirectionType.Buy : ApiToraDirectionType.Sell;
                cm_suanfa_page.Init((AppInstrumentData)securityLk.SelectedData, volume, direction);
            }
            catch (Exception ex)
            {
                // Any failure while hosting or initialising the page, such as an invalid cast of
                // the selected security, is shown, logged, and keeps the user on the algorithm
                // page.
                MessageBox.Show(ex.Message);
                TraceHelper.Default.Error(ex.ToString());
                this.wc_suanfa.SelectedPage = this.wp_cross;
                return true;
            }

            return false;
        }


        /// <summary>
        /// 参数页点击下一步，校验并生成算法摘要
        /// </summary>
        private bool from_options_page()
        {
            string text;
            // On failure, CheckValidation supplies the message shown below; on success, returning
            // false lets the wizard advance to the completion page with the summary already filled
            // in.
            if (cm_suanfa_page.CheckValidation(out text))
            {
                richTextBox1.Text = cm_suanfa_page.SummarySuanfa();
                return false;
            }
            else
            {
                MessageBox.Show(text);
                this.wc_suanfa.SelectedPage = this.wp_options;
                return true;
            }
        }


        private bool from_complete_page()
        {
            // Null means no algorithm page was ever built, so back goes to the algorithm page
            // instead of to an empty options page.
            if (cm_suanfa_page == null)
            {
                this.wc_suanfa.SelectedPage = this.wp_cross;
                return true;
            }

            return false;

        }
        #endregion

    }
}
