/*
 * Deposit and transfer request holding optional CTP and Tora query and transfer structures for one
 * flow: transfer serials, transfers, fund inquiries, bank account inquiries and account registers.
 * Tora and credit share one type for fund inquiries, another for bank inquiries, and a third for
 * fund-transfer inputs, so only the field used tells them apart. The constructor sets none of
 * them.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Common.RequestResponse
{
    public class ManageDepositeRequest : AppRequest
    {
        public ManageDepositeRequest(AppWorkingFlowType wfType) :base(wfType)
        {  }

        public CThostFtdcQryTransferSerialField CtpQryTransferSerialField;

        public CThostFtdcReqTransferField CtpReqTransferField;

        public CTORATstpQryFundTransferDetailField ToraQryFundTransferDetailField;

        public CTORATstpInputTransferFundField ToraInputTransferFundField;

        public CTORATstpReqInquiryJZFundField ToraInquiryJZFund;

        public CTORATstpReqInquiryJZFundField CreditInquiryJZFund;

        public CThostFtdcReqQueryAccountField CtpReqQueryAccountField;

        public CTORATstpReqInquiryBankAccountFundField ToraReqInquiryBankAccountFundField;

        public CTORATstpReqInquiryBankAccountFundField CreditReqInquiryBankAccountFundField;

        public CThostFtdcQryAccountregisterField CtpQryAccountregisterField;

        public CTORATstpInputTransferFundField mCreditTransferFund;
    }
}
