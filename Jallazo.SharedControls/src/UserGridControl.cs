namespace Jallazo.SharedControls
{
    /// <summary>
    /// The grid the modules' forms place from SharedControls (written from its callers): a GridControl.
    /// </summary>
    public class UserGridControl : DevExpress.XtraGrid.GridControl
    {
    }
}
