/*
 * Defines six implicitly numbered codes, 0 to 5, followed by alias names.
 */
namespace Jallazo.Common.MetaData
{
    public enum SMMessageCodeType
    {
        SM_MCT_Dft,
        SM_MCT_TUnit,
        SM_MCT_StkCombCondA,
        SM_MCT_StkCombCondB,
        SM_MCT_CrtCombCondA,
        SM_MCT_CrtCombCondB,
        // names the other parts use for the members above
        CombCondSubscribe = SM_MCT_StkCombCondA,
        /// <summary>
        /// Every alias, CombCondSubscribe included, equals SM_MCT_StkCombCondA, value 2. Two
        /// aliases therefore cannot be separate switch cases, and ToString on 2 may return any of
        /// these names.
        /// </summary>
        CombCond = SM_MCT_StkCombCondA,
        CombCondInfoUpdated = SM_MCT_StkCombCondA,
        CombCondMessageUpdated = SM_MCT_StkCombCondA,
        SendDataToMemory = SM_MCT_StkCombCondA,
        SendDataToClient = SM_MCT_StkCombCondA,
        SMMessage_CombCondOrder = SM_MCT_StkCombCondA,
        SMMessage_CombCondResult = SM_MCT_StkCombCondA,
    }
}
