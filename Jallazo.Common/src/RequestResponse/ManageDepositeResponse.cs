/*
 * Deposit response with a bank fund amount, CTP and Tora transfer records, option and ZJ deposit
 * data, and an isLast flag. The constructor stores the flow type and the CTP transfer direction in
 * properties of its own. The direction argument is optional, so callers that are not CTP transfers
 * can leave it out.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageDepositeResponse : AppResponse
    {
        public ManageDepositeResponse(AppWorkingFlowType wfType, string transferDirection = "")
        {
            workingFlowType = wfType;
            ctpTransferDirection = transferDirection;
        }

        public double bankFund;
        public string ctpTransferDirection
        {
            get;
            set;
        }

        public AppDepositeData ctpTransfer
        {
            get;
            set;
        }

        public AppDepositeData toraTransfer
        {
            get;
            set;
        }

        public AppOptionDepositeData toraOptionTransfer
        {
            get;
            set;
        }

        public AppZJDepositeData toraZJDepositeData
        {
            get;
            set;
        }

        public AppZJDepositeData optionZJDepositeData
        {
            get;
            set;
        }

        public bool isLast
        {
            get;
            set;
        }

        public AppWorkingFlowType workingFlowType
        {
            get;
            set;
        }
    }
}
