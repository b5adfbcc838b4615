/*
 * Records the outcome of an option deposit transfer in the form's CrossDataList, moves the string
 * state DespiteProcess forward, and refreshes the bound data; it also disposes the form's designer
 * components. UpdateOptionDeposite picks a branch from the pair of CurrentDepositeType and
 * DespiteProcess. In state "0" it appends a new AppDepositeCrossData entry; in states "1" and "2"
 * it finds an existing entry by apply serial and attaches the data or a rollback.
 * CurrentOptDespoiteData and CurrentDespoiteData are form state that later calls use to find those
 * entries.
 */
using DevExpress.XtraEditors;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Controls;
using Jallazo.Common.Controls.Handlers;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.MyAsset.handlers;
using Jallazo.MyAsset.Properties;
using Jallazo.SharedControls.DialogForms;
using Jallazo.SharedControls.Reports;

using System.Windows.Forms;

namespace Jallazo.MyAsset.controls
{
    /// <summary>
    /// 本地资金归集
    /// </summary>
    public partial class DepositeAcrossForm : XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        #region 执行更新可选可试项目的资金处置

        public void UpdateOptionDeposite(AppOptionDepositeData data)
        {
            // A negative ApplySerial means no serial has been given yet, so a new id is written
            // back into data before any entry is built, letting later lookups by serial match this
            // entry.
            if(data.ApplySerial < 0)
            {
                data.ApplySerial = AppDepositeCrossData.GetNexApplySerialId();
            }

            if ((CurrentDepositeType == DepositeAcrossEnum.柜台和通利主账户向合作行提取资金成功 || 
                CurrentDepositeType == DepositeAcrossEnum.二级账户证券交易资金转出现金三方托管账户指定合作行提取资金 || 
                CurrentDepositeType == DepositeAcrossEnum.二级账户证券资金余额向合作行转入现金三方托管专用存管账户) && DespiteProcess == "0")
            {
                if (data.TransferSuccess == true)
                {
                    AppDepositeCrossData despData = new AppDepositeCrossData(null, null, null, data, CurrentDepositeType);

                    CrossDataList.Add(despData);

                    // Kept so that a later state "2" call for these same deposit types can find
                    // this entry through its ApplySerial.
                    CurrentOptDespoiteData = data;

                    // DespiteProcess is left unchanged here; the amount is handed to
                    // DespiteProceeByTransferSuccess.
                    this.DespiteProceeByTransferSuccess(data.Amount);
                }
                else
                {
                    AppDepositeCrossData despData = new AppDepositeCrossData(null, null, null, data, CurrentDepositeType);

                    CrossDataList.Add(despData);

                    CurrentOptDespoiteData = data;

                    // The failed transfer is still recorded, but state "-1" matches none of the
                    // branches below until the state is set again.
                    DespiteProcess = "-1";
                }
            }
                
            else if((CurrentDepositeType == DepositeAcrossEnum.柜台和通利定期账户转存入本行保证金存款账户 || 
                CurrentDepositeType == DepositeAcrossEnum.柜台主账户资金存入定期账户 || 
                CurrentDepositeType == DepositeAcrossEnum.证券账户主账户向指定合作行提取资金2) && DespiteProcess == "1")
            {
                //处理资金归集不成功的转存现金三方托管业务流程
                this.DespiteProcess = "-1";

                if (CurrentDespoiteData != null)
                {
                    // Find returns the first entry for which GenSameDepositeDataByApplySerialId
                    // returns true, or null if none does, in which case nothing is attached.
                    var despData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));

                    if (despData != null)
                    {
                        despData.SetInDespoiteData(data);

                        if (data.TransferSuccess == true)
                        {
                            this.DespiteProcess = "-1";
                        }
                    }
                }
            }
            else if((CurrentDepositeType == DepositeAcrossEnum.柜台和通利定期账户转存入本行保证金存款账户 ||
                CurrentDepositeType == DepositeAcrossEnum.柜台主账户资金存入定期账户 || 
                CurrentDepositeType == DepositeAcrossEnum.证券账户主账户向指定合作行提取资金2) && DespiteProcess == "2")
            {
                //处理资金归集不成功的转存现金三方托管业务流程撤销业务
                var despData = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));

                if (despData != null)
                {
                    despData.SetRoolBackDespoiteData(data);
                }
                this.DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.二级账户证券资金余额向合作行转入现金三方托管专用存管账户 ||
                CurrentDepositeType == DepositeAcrossEnum.柜台和通利主账户向合作行提取资金成功 ||
                CurrentDepositeType == DepositeAcrossEnum.二级账户证券交易资金转出现金三方托管账户指定合作行提取资金) && DespiteProcess == "2")
            {
                //处理资金归集不成功的转存现金三方托管业务流程撤销业务
                var despData = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));

                if (despData != null)
                {
                    despData.SetRoolBackDespoiteData(data);
                }
                this.DespiteProcess = "-1";
            }

            // Runs on every call, even when no branch matched.
            this.ResteDatetingSource();
        }

        #endregion

        /// <summary>
        /// Releases the designer components only on an explicit dispose, not during finalization,
        /// then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
