/*
 * Handles the result of an option-account transfer inside a multi-step cross-account deposit. The
 * DespiteProcess string acts as a step marker: "0" means the first leg is pending, "1" the second
 * leg, "2" a rollback, and "-1" that the flow has stopped. Each result is added to CrossDataList
 * as a new AppDepositeCrossData entry, or attached to an existing entry found by apply serial. The
 * bound view is then refreshed.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System.Windows.Forms;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        public void UpdateOptionDeposite(AppOptionDepositeData data)
        {
            // A negative serial means none was assigned, so a new one is drawn and the entry can
            // later be found by serial.
            if (data.ApplySerial < 0)
            {
                data.ApplySerial = AppDepositeCrossData.GetNexApplySerialId();
            }
            // For these types in state "0", this transfer is the first leg of the cross deposit.
            if ((CurrentDepositeType == DepositeAcrossEnum.A_JYS_DB_YB_IN || CurrentDepositeType == DepositeAcrossEnum.A_JYS_DB_YB_OUT ||
                CurrentDepositeType == DepositeAcrossEnum.C_JYS_YB_TK_IN)
                && DespiteProcess == "0")
            {
                // The entry is recorded whether or not the transfer succeeded; only success moves
                // the flow on.
                if (data.TransferSuccess)
                {
                    //完成 第一步交易所期货全仓 划转出
                    AppDepositeCrossData tmp_data = new AppDepositeCrossData(null, null, null,
                        data, CurrentDepositeType);
                    CrossDataList.Add(tmp_data);
                    // Kept so that a later rollback of this leg can find its entry by serial.
                    CurrentOptDespoiteData = data;
                    // Passes the transferred amount on so the next leg can start.
                    DespiteProceeByTransferSuccess(data.Amount);
                }
                else
                {
                    AppDepositeCrossData tmp_data = new AppDepositeCrossData(null, null, null,
                        data, CurrentDepositeType);
                    CrossDataList.Add(tmp_data);
                    CurrentOptDespoiteData = data;
                    // A failed first leg ends the flow.
                    DespiteProcess = "-1";
                }

            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.C_JYS_SL_TK_IN || CurrentDepositeType == DepositeAcrossEnum.C_JYS_SL_TK_OUT
            || CurrentDepositeType == DepositeAcrossEnum.D_JYS_SL_LCB_OUT) && DespiteProcess == "1")
            {
                //完成 第二步交易所转银行资管 划转入
                DespiteProcess = "-1";
                if (CurrentDespoiteData != null)
                {
                    // Attaches the second-leg result to the entry created for
                    // CurrentDespoiteData's serial. If there is no current data or no match, the
                    // result is not recorded, but the state has already been set to "-1".
                    AppDepositeCrossData tmp = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial));
                    if (tmp != null)
                    {
                        tmp.SetInDespoiteData(data);
                        if (data.TransferSuccess)
                        {
                            DespiteProcess = "-1";
                        }
                    }
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.C_JYS_SL_TK_IN || CurrentDepositeType == DepositeAcrossEnum.C_JYS_SL_TK_OUT
           || CurrentDepositeType == DepositeAcrossEnum.D_JYS_SL_LCB_OUT) && DespiteProcess == "2")
            {
                //完成第二步转入的回退
                AppDepositeCrossData tmp = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial));
                if (tmp != null)
                {
                    tmp.SetRoolBackDespoiteData(data);
                }
                // The state is reset whether or not a matching entry was found.
                DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.A_JYS_DB_YB_IN || CurrentDepositeType == DepositeAcrossEnum.A_JYS_DB_YB_OUT ||
                CurrentDepositeType == DepositeAcrossEnum.C_JYS_YB_TK_IN) && DespiteProcess == "2")
            {
                //第一步转入交易所的回退
                AppDepositeCrossData tmp = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial));
                if (tmp != null)
                {
                    tmp.SetRoolBackDespoiteData(data);
                }
                DespiteProcess = "-1";
            }
            // Runs on every path, so the view shows CrossDataList even when no branch matched.
            ResteDatetingSource();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
