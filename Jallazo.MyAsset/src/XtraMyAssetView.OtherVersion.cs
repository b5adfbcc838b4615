// Members of XtraMyAssetView.cs that belong to another program's version of this view (data binding through
// IAppDataCollection, the option shortcut panel, view component ids): nothing here calls them and the types they
// use exist nowhere. Moved out of XtraMyAssetView.cs unchanged; left out of the build (OtherVersion group).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView
    {
        /// <summary>
        /// Points each grid binding source at the matching collection of the app data object. It
        /// calls GetOrCreateAppData() once per assignment and is run from BindDataSource only after
        /// a non-null source has been stored.
        /// </summary>
        private void InitializeDataBinding()
        {
            // Each binding source takes its collection here, so a grid bound to one of these
            // sources shows that collection's rows from now on; a source left out of this list
            // keeps whatever DataSource it had before.
            this.appToraOrderDataBindingSource.DataSource = this.GetOrCreateAppData().ToraOrderCollection;
            this.appToraTradeDataBindingSource.DataSource = this.GetOrCreateAppData().ToraTradeCollection;
            this.appCtpOrderDataBindingSource.DataSource = this.GetOrCreateAppData().CtpOrderCollection;
            this.appCtpTradeDataBindingSource.DataSource = this.GetOrCreateAppData().CtpTradeCollection;
            this.appToraPositionDataBindingSource.DataSource = this.GetOrCreateAppData().ToraPositionCollection;
            this.appToraAssestDataBingSource.DataSource = this.GetOrCreateAppData().ToraAssetCollection;
            this.appCtpPositionDataBindingSource.DataSource = this.GetOrCreateAppData().CtpPositionCollection;

            this.appCreditPositionDataBindingSource.DataSource = this.GetOrCreateAppData().CreditPositionCollection;
            this.appCreditTradeDataBindingSource.DataSource = this.GetOrCreateAppData().CreditTradeCollection;
            this.appCreditOrderDataBindingSource.DataSource = this.GetOrCreateAppData().CreditOrderCollection;
            this.appCreditCreditDebtDataBindingSource.DataSource = this.GetOrCreateAppData().CreditCreditDebtCollection;

            this.appCreditArgOrderDataBindingSource.DataSource = this.GetOrCreateAppData().CreditArgOrderCollection;
            this.stkCombOrderDataBindingSource.DataSource = this.GetOrCreateAppData().StkCombOrderCollection;
            this.crtCombOrderDataBindingSource.DataSource = this.GetOrCreateAppData().CrtCombOrderCollection;


            this.appCreditTransfundDataBingdingSouce.DataSource = this.GetOrCreateAppData().CreditTransfundCollection;

            this.appToraRepurchasedateBindingSource.DataSource = this.GetOrCreateAppData().ToraRepurchasedateCollection;

            this.appLiveToraOrderDataBindingSource.DataSource = this.GetOrCreateAppData().LiveToraOrderCollection;
            this.appLiveCreditOrderDataBindingSource.DataSource = this.GetOrCreateAppData().LiveCreditOrderCollection;
        }


        /// <summary>
        /// Brings the transfer content tabs back to their first page, index 0.
        /// </summary>
        public void ResetContentTabPanel()
        {
            trsfContentTabPanel.SelectedPageIndex = 0;
        }

        /// <summary>
        /// The last object handed to BindDataSource, viewed as IAppDataCollection. It is
        /// overwritten on every call, including with null, so a null call clears it while leaving
        /// the existing bindings in place.
        /// </summary>
        IAppDataCollection appUpdateDataSource;
        public void BindDataSource(object dataSource)
        {
            // The cast runs before the null check: null passes through as null, but a non-null
            // object that does not implement IAppDataCollection throws InvalidCastException here
            // and nothing below runs.
            appUpdateDataSource = (IAppDataCollection)dataSource;
            if (dataSource == null)
                return;

            // Spread data is read first, then the bindings are set, and only then do the asset
            // figures and component permissions refresh. A null source returns early and skips all
            // four steps.
            spreadInstrumentSrc = appUpdateDataSource.GetSpreadData();

            this.InitializeDataBinding();

            UpdateAssetData();
            UpdateUIComponentAuth();
        }



        public void UpdateDetailsByStatus()
        {

        }

        /// <summary>
        /// Looks for the first shortcut item whose Action.ActionId equals the incoming one.
        /// StatusEx becomes true when the incoming action is Doing or Processing, or when the
        /// stored item is already Running. For example, an incoming Processing status gives true,
        /// and so does any incoming status on a Running item. Only that item is redrawn, then the
        /// loop stops; with no match, nothing changes.
        /// </summary>
        public void UpdateOptionCombineTransferShortcutPanel(MergeArgCombineTransferShortcutData data)
        {
            foreach (MergeArgCombineTransferShortcutData o in optionCombineTransferShortcutPanel.DataCollection.ShortcutItems)
                if (o.Action.ActionId == data.Action.ActionId)
                {
                    o.Action.StatusEx = (data.Action.Status == EDoActionStatus.Doing || data.Action.Status == EDoActionStatus.Processing) || o.Status == EShortcutItemStatus.Running;
                    optionCombineTransferShortcutPanel.UpdateStatus(o);
                    return;
                }
        }

        /// <summary>
        /// Asks the credit position repository to refresh the position for one instrument code. Any
        /// exception is caught and logged at ERROR level instead of reaching the caller.
        /// </summary>
        public void UpdateComponentsOfCreditPositionSpotTrade(string inst_id)
        {
            try
            {
                CAppCreditPositionDataRepositary.GetOrCreateInstance().OnUpdateCreditPositionByInstrIDCode(inst_id);
            }
            catch (Exception)
            {

                // The same {0} fills both the Shanghai and Shenzhen slots, so for "600000" the log
                // shows that code in both.
                string showmsg = string.Format("未能匹配InstX.InstrumentCode_Sh='{0}'|InstX.InstrumentCode_Sz='{0}'.", inst_id);
                ArtOutput.AddLog(showmsg, EnumLogLevel.ERROR);
            }
        }
        public void UpdateComponentsOfCreditPositionRevoke()
        {

        }

        /// <summary>
        /// The stock position counterpart of the credit version above: it refreshes through the
        /// environment's stock position source, and any exception is logged at ERROR level in the
        /// same way.
        /// </summary>
        public void UpdateComponentsOfStockPositionSpotTrade(string inst_id)
        {
            try
            {
                CServEnvironment.GetOrCreateInstance().GetStkPosDataSource().OnUpdateStkPosition(inst_id);
            }
            catch (Exception)
            {
                // As in the credit case, inst_id is written into both code slots of the message.
                string showmsg = string.Format("未能匹配InstX.InstrumentCode_Sh='{0}'|InstX.InstrumentCode_Sz='{0}'.", inst_id);
                ArtOutput.AddLog(showmsg, EnumLogLevel.ERROR);
            }
        }
        public void UpdateComponentsOfStockPositionRevoke()
        {

        }

        public void PresenterShowComponent(int componentId)
        {
        }



        public void UpdateStkCondorderAsset()
        {

        }

        public void UpdateStkGtbasketAsset()
        {

        }

        public void UpdateStkComporderAsset()
        {

        }

        public void UpdateStkSkorderAsset()
        {

        }


        public void UpdateCrtCondorderAsset()
        {

        }

        public void UpdateCrtComporderAsset()
        {

        }

        public void UpdateCrtGtbasketAsset()
        {

        }

        public void UpdateCrtSkorderAsset()
        {

        }




        public void ReadyToCloseComponent(int componentId)
        {
            if (componentId == (int)EnumViewComponent.AppToraOrderV)
            {
            }
            else if (componentId == (int)EnumViewComponent.AppToraTradeV)
            {
            }
            else if (componentId == (int)EnumViewComponent.AppCtpOrderV)
            {

            }
            else if (componentId == (int)EnumViewComponent.AppCtpTradeV)
            {

            }
        }

        #region IView<XtraMyAssetPresenter> Members

        public XtraMyAssetPresenter Presenter
        {
            get;
            set;
        }

        #endregion IView<XtraMyAssetPresenter> Members
    }
}
