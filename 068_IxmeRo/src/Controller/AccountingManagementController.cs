/*
 * Fetches one department account's usage counters from the device's account-management web service
 * and turns them into counter records. GetCounter gets the service client, signs its channel with
 * the login token, sends the account code, and throws when the result is not the success value.
 * Convert then fills a cleared AccountingInfo from the returned entries.
 */
using System;
using System.Collections.Generic;
using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;
using Privovio.Bravalia.AccountManagement.AccountManagementContract;
using Privovio.Bravalia.AuthenticationAuthorization;
using log4net;

namespace IxmeRo.Controller {
    internal class AccountingManagementController : AbstractDeviceController {
        private static readonly ILog log = LogManager.GetLogger(typeof(AccountingManagementController));

        public AccountingManagementController(string i_ClientKey, KmwsdlFactory i_KmwsdlFactory) : base(i_ClientKey, i_KmwsdlFactory) {
        }
        #region [account_management]

        public List<IAccountCounter> GetCounter(String i_AccountCode, string i_LoginToken) {
            AccountingInfo accountingInfo = new AccountingInfo();

            get_counterRequest apiRequest = new get_counterRequest();
            get_counterResponse apiResult = new get_counterResponse();

            account_managementClient service = (account_managementClient)GetClient(KMWSDLClientType.AccountManagement);
            // The header is attached to the client's channel before get_counter, so the request
            // carries the user's token.
            WsseSecurity.AttachSecurityHeader(i_LoginToken, service.InnerChannel);

            apiRequest.code = i_AccountCode;

            apiResult = service.get_counter(apiRequest);

            log.Info("[Device Controller] -  get_counter() finished! result = " + apiResult.result);

            // Any result other than the success constant, null included, throws, so no counters
            // are returned on failure.
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(apiResult.result)) {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("Failed to GetAccountingInfo() : " + apiResult.result));
            }
            Convert(apiResult.counter, accountingInfo);

            return accountingInfo.GetAccountCounters();
        }

        private AccountingInfo Convert(ACCOUNT_COUNTER_ENTRY[] i_AccountCounterEntry, AccountingInfo i_accountingInfo) {
            i_accountingInfo.Clear();

            // A null entry array gives an empty counter list rather than an error.
            if (i_AccountCounterEntry == null) {
                return i_accountingInfo;
            }

            foreach (ACCOUNT_COUNTER_ENTRY accountCounter in i_AccountCounterEntry) {

                // Entries whose kind maps to no enum value come back null and are skipped.
                object kind = WSDLDataMapper.GetInstance().GetEnumValue(accountCounter.kind);

                if (kind != null) {
                    AccountCounter counter = new AccountCounter((int)accountCounter.count, (CounterKindType)kind);
                    i_accountingInfo.GetAccountCounters().Add(counter);
                }
            }
            i_accountingInfo.Dump();
            return i_accountingInfo;
        }
        #endregion
    }
}
