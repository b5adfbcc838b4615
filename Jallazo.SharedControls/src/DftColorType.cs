/*
 * Names five color roles: fore, back, header, row and selection back colors.
 */
namespace Jallazo.SharedControls
{
    internal enum DftColorType
    {
        DftForeColor,
        DftBackColor,
        DftHeaderBackColor,
        DftRowBackColor,
        DftSelectionBackColor,
    }
}
