/*
 * Declares the contract a deposit model offers its consumers: events that announce changes to each
 * kind of deposit or balance, and getters that return the current data. A consumer can subscribe
 * to an event and then call the matching getter to refresh its copy.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpDepositeModel
    {
        event DlgMvpDepositeUpdated OnMvpCtpDepositeUpdated;
        event DlgMvpDepositeUpdated OnMvpToraDepositeUpdated;
        event DlgMvpDepositeUpdated OnMvpCreditDepositeUpdated;
        event DlgMvpDepositeUpdated OnOptionDepositeUpdated;
        /// <summary>
        /// Uses a different delegate type from the events around it, so handlers need the
        /// DlgMvpDepositeUpdatedSingle signature.
        /// </summary>
        event DlgMvpDepositeUpdatedSingle OnMvpCreditBankBalanceUpdated;
        event DlgMvpDepositeUpdated OnMvpOptionBankBalanceUpdated;
        event DlgMvpDepositeUpdated OnJZFundBalanceUpdated;
        event DlgMvpDepositeUpdated OnOptionJZFundBalanceUpdated;
        event EventHandler<DepositeUpdateEvtArgs> OnLastOptionDepositeUpdated;

        List<AppDepositeData> GetCtpDeposite();
        List<AppDepositeData> GetToraDeposite();
        List<AppDepositeData> GetCreditDeposite();
        List<AppOptionDepositeData> GetOptionDeposite();
        List<AppOptionDepositeData> GetOptionCQCDeposite();
        AppZJDepositeData GetOptionJZDeposite();
    }
}
