/*
 * Constructor part of the stock order form. It creates the form's data collections, builds the
 * controls, points the grids' clicks to one shared handler, and subscribes to config updates,
 * Load, Disposed and DevExpress Messenger string messages. It also holds the predicate that
 * selects positions of the monitored instrument, which depends on monitorSecurity being set first.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars;
#endregion

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {

        #region Constructors
        public XtraStockOrderForm()
        {
            // These instances exist before InitializeComponent and InitGUI run. The form keeps the
            // same objects afterwards: DisposeGuiDataSource clears tradeMapSrc and assestDataSrc
            // in place rather than replacing them.
            stockInstSrc = new List<AppInstrumentData>();
            tradeMapSrc = new Dictionary<string, AppCommonFillData>();
            assestDataSrc = new Dictionary<string, AppAssetData>();

            InitializeComponent();
            InitGUI();

            formDispType = FormDisplayType.Close;

            this.btn_OneClickPartTrade.Click += btn_OneCile_Part_Click;
            // All five grids share one click handler.
            gridPosition.Click += GridControl_Click;
            gridOrder.Click += GridControl_Click;
            gridTrade.Click += GridControl_Click;
            gridLiveOrder.Click += GridControl_Click;
            gv_Assest.Click += GridControl_Click;

            // Subscribes to a process-wide config singleton, so config updates reach this form for
            // as long as the subscription lasts.
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
            this.Load += XtraStockOrderForm_Load;
            this.Disposed += XtraStockOrderForm_Disposed;

            // Registers this form as the recipient of string messages on the default DevExpress
            // Messenger; each one is delivered to OnStringMessage.
            DevExpress.Mvvm.Messenger.Default.Register<string>(this, OnStringMessage);
        }
        #endregion
        #region A member
        #endregion


        #region A private functios.
        private static readonly Object securityLocker = new Object();
        /// <summary>
        /// Predicate for picking out positions of the monitored instrument. monitorSecurity must be
        /// set before calling, or the member access throws.
        /// </summary>
        bool GetTargetPosition(AppCommonPositionData x)
        {
            // Both the security ID and the exchange must match; the same ID on another exchange is
            // not counted.
            return x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId;
        }
        #endregion

    }
}
