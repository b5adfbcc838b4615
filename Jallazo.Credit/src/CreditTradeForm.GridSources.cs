/*
 * Holds the per-grid state of the credit trading form. Each grid gets one BindingSource paired
 * with an array of grid columns, and there are button editors for action columns, the targeted
 * security, market and debt records, and cached repay display values. The class is partial, so
 * these fields are shared with the form's other parts. Fields start as fresh empty objects, zero,
 * false or null, so code reading the target records or sub-forms must expect null until they are
 * assigned.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 变量

        // 批次直接还券
        BatchCreditRepaySecurityForm batchRepaySecurityForm = null;

        // 批量担保品划转
        BatchCollateralForm batchColtTransferForm = null;

        /// <summary>
        /// Each grid pairs a BindingSource with a column array; the array starts as an empty array
        /// rather than null, so it can be looped over before any columns are built.
        /// </summary>
        System.Windows.Forms.BindingSource bsCrtBrokerSecurity = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtBrokerSecurity = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtPostQuota = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtPostQuota = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtRepayTransfer = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtRepayTransfer = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtBuyDebt = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtBuyDebt = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtSellDebt = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtSellDebt = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtPosition = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtPosition = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtOrder = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtOrder = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtLiveOrder = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtLiveOrder = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        /// <summary>
        /// Column and button editor for the live-order grid's action cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcCrtLiveOrder_Action = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCrtLiveOrder_Action = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        /// <summary>
        /// A second button editor for the live-order grid, kept apart from the action editor above.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCrtLiveOrder_ActionTrade = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        /// <summary>
        /// Column for the repay-transfer grid, with two separate button editors below it; the
        /// second one is the cancel editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn crtRepayTransferCol = new DevExpress.XtraGrid.Columns.GridColumn();

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit crtRepayTransferBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit crtRepayTransferCancelBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();



        /// <summary>
        /// Selected records start null; any code that reads them before a selection is made must
        /// check for null first.
        /// </summary>
        AppCreditSecurityData m_InterestedSecurity = null;
        AppMarketData m_InterestedMarket = null;
        AppMarketData m_TargetDebtMarket = null;
        AppCreditCreditDebtData m_TargetDebt = null;
        AppCreditCreditDebtData m_TargetRepaySecurityDebt = null;


        /// <summary>
        /// Cached display values start at zero; the volume is an int while both cash amounts are
        /// double.
        /// </summary>
        double RepayCashDisplay = 0.0; // 直接还款现金.
        double RepaySecurityCashDisplay = 0.0; // 划转还款 现金.
        int RepayVolumeDisplay = 0; // 划转还款 数量.


        /// <summary>
        /// Starts false.
        /// </summary>
        bool isOldView = false;

        // 两融数据
        MarginStatisticsData magginData = new MarginStatisticsData();

        /// <summary>
        /// Sub-form reference starts null, like the batch forms above.
        /// </summary>
        CreditMarginForm CMForm = null;

        #endregion

        /// <summary>
        /// Layout group, label and layout item are declared here without initialization, so they
        /// stay null until assigned elsewhere in the class.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgMaiMaiChangHuan;
        private DevExpress.XtraEditors.LabelControl lblCreidtMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;




    }


}
