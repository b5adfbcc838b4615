/*
 * Declares the credit order form's own state and the references to many of its controls.
 * formDispType starts at Modal and stays public and writable, so any caller can change it at any
 * time. Two data objects are created along with the form, so reads before the first update see
 * empty objects rather than null. The grid columns, labels and layout items below have no
 * initializer, so each stays null until it is assigned. Any code that sets their properties must
 * run after that assignment.
 */
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Credit.Basket;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// This is a public field rather than a property, starting at Modal. A caller can overwrite
        /// it at any time, and a read returns the last value set.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.Modal;


        
        #region  线程相关

        #endregion 

        /// <summary>
        /// 监听资金变化
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData = new APPCreditMaxOrderFiledData();

      


        /// <summary>
        /// Created together with the form rather than left null, so it can be read before anything
        /// has filled it.
        /// </summary>
        private SXEDGetItem mCrtSXEDItem = new SXEDGetItem();

        /// <summary>
        /// None of these grid column fields has an initializer, so each holds null until assigned.
        /// Reading or setting a property on one before then throws a NullReferenceException.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTradeInverstroId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        /// <summary>
        /// These labels are declared from labelControl10 down to labelControl1. Field order has no
        /// effect on where they appear. Placement comes from each control's Location and from the
        /// layout item that hosts it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A layout group and its layout items are separate objects from the controls they frame.
        /// An item shows a control only after its Control property is set to that control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.LabelControl lblNetAsset2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Like the columns above, these two stay unattached until they are added to a view's
        /// Columns collection.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.LabelControl lcCreditQuota2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
    }
}
