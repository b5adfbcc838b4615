namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// SM_MCT_Dft is 0, the default of an unset field. The later members count up from it.
    /// </summary>
    public enum SMMessageCodeType
    {
        SM_MCT_Dft,
        SM_MCT_TUnit,
        SM_MCT_StkCombCondA,
        SM_MCT_StkCombCondB,
        SM_MCT_CrtCombCondA,
        SM_MCT_CrtCombCondB,
    }
}
