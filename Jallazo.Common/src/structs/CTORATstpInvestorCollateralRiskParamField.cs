/*
 * Holds an investor's collateral risk thresholds as eight doubles, from WithdrawLine to
 * AutoForceCloseLine. It also holds bAutoForceClose, an Int32 rather than a bool, so it marshals
 * as four bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInvestorCollateralRiskParamField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public double WithdrawLine;
        public double ForceCloseLine;
        public double ForceCloseTargetLine;
        public double AddMarginLine;
        public double AddMarginTargetLine;
        public double WarningLine;
        public double ConcernLine;
        public double AutoForceCloseLine;
        public Int32 bAutoForceClose;
    };
}
