namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// Signals that tip text should be refreshed; carries no data.
    /// </summary>
    public delegate void UpdateTipHandle();
}
