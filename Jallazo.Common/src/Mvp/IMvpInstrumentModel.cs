/*
 * Declares the instrument catalogue that presenters read from. It has list getters for each
 * instrument family, key-based lookups that return a single record, and one event that announces
 * changes to the security list. RepurchaseBonds is the only member with a setter; everything else
 * is exposed through methods or the event.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpInstrumentModel
    {

        /// <summary>
        /// Read-write, unlike every other member here, so any code holding the model can replace
        /// the whole list.
        /// </summary>
        List<AppRepurchaseBondData> RepurchaseBonds { get; set; }

        event EventHandler<SecurityUpdateEventArgs> OnSecurityListUpdated;
        List<AppInstrumentData> GetCtpInstruments();

        List<AppInstrumentData> GetToraInstruments();
        
        List<AppCreditSecurityData> GetCreditSecurities();

        List<AppInstrumentData> GetWholeInstruments();

        List<S01SpotBasketData> GetEtfBaskets();
        List<S01SpotBasketData> GetEtfMemberBaskets();
        List<S01SpotBasketData> GetWholeEtfBaskets();

        List<AppEtfBasketData> GetEtfMembers();

        List<AppEtfInstrumentData> GetEtfInstruments();
        List<AppEtfBasketData> GetTargetETFBaskets(AppEtfInstrumentData target);
        int GetCtpInstrumentVolumeMult(string pSecurityId);

        string GetToraInstrumentName(string pWebSecurityId);
        /// <summary>
        /// Each Find method takes a single string key and returns one record, in contrast with the
        /// Get methods, which return whole lists or arrays.
        /// </summary>
        AppInstrumentData FindSecurity(string pKey);

        AppCreditSecurityData FindCreditSecurity(string pKey);

        AppInstrumentData FindFutureSecurity(string pKey);

        AppEtfInstrumentData FindETFSecurity(string pKey);

        AppToraRationalInfoData[] GetToraRationalInfo();

        #region 各类期权



        /// <summary>
        /// 通过trade_unit_id查找期权标的
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        AppOptionSecurityData FindOptionSecurity(string pKey);


        #endregion

        #region 期权组合

        /// <summary>
        /// 获取描述手工定义期权组合品种及数据
        /// </summary>
        /// <returns></returns>
        List<AppOptionCombSecurityData> GetOptionCombSecurities();

        #endregion
        List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities();

        List<AppETFBasketDiffData> GetETFBasketDiffDatas();
        List<AppOptionSecurityData> GetOptionSecurities();
    }


}
