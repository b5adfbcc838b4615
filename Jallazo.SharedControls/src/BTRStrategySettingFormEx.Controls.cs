namespace Jallazo.SharedControls
{
    /// <summary>
    /// Controls the form's code reads but no designer piece creates or lays out: the sell side's
    /// price-direction boxes (nothing selected: the ratio lowers the sell price) and the start-time
    /// box (unchecked: no delayed start).
    /// </summary>
    public partial class BTRStrategySettingFormEx
    {
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapPriceDirection_Sell = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddPriceDirection_Sell = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapPriceDirection_Sell = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit cmbIcePriceDirection_Sell = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.CheckEdit ck_ExcuteStartTime = new DevExpress.XtraEditors.CheckEdit();
        private DevExpress.XtraEditors.DateEdit dateExcuteStartTime = new DevExpress.XtraEditors.DateEdit();
        private DevExpress.XtraEditors.TimeEdit timeExcuteStartTime = new DevExpress.XtraEditors.TimeEdit();
    }
}
