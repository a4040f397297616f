using System;

namespace Planner.Domain
{
    [Serializable]
    public class FinancialAccountInformation
    {
        /// <summary>
        /// Length ID format is xxxyyyyyyyyyd, x:Financial institution digits, y:Account digits, d:Check-digit
        /// </summary>
        public const int EanLength = 13;
        /// <summary>
        /// Registrationsnummer is contant length of 4
        /// </summary>
        public const int AccountRegistrationNumberLength = 4;
        /// <summary>
        /// Length bounds for the bank-transfer fields; nothing here enforces them.
        /// </summary>
        public const int AccountNumberMinLength = 7;
        public const int AccountNumberMaxLength = 10;

        /// <summary>
        /// Upper limit for the remittance reference.
        /// </summary>
        public const int CustomerFinanceAccountNumberMaxLength = 30;

        /// <summary>
        /// EAN and the registration/account number pair are alternatives; an EAN is 13 digits, e.g.
        /// 3 institution, 9 account, 1 check digit.
        /// </summary>
        public System.Guid FinancialAccountId { get; set; }

        /// <summary>
        /// For bankkontoen anvendes formatet EAN på bankkontoen, der identificerer det kreditorbankkonto, der skal modtage betalingen for tjenesten. Hvis der anvendes EAN må der ikke udfyldes bankkontoreg.nr og bankkontonr.
        /// ID skal være på formatet xxxyyyyyyyyyd, hvor: x er finansinstitutionsciffer y er kontonummer d er ciffer.</summary>
        public string EAN { get; set; }
        /// <summary>
        /// Registreringsnr (Bankoverførsel)
        /// </summary>
        public string AccountRegistrationNumber { get; set; }
        /// <summary>
        /// Kontonr. (Bankoverførsel)
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// Reference number for remittance
        /// </summary>
        public string CustomerFinanceAccountNumber { get; set; }

        public string CreatedBy { get; set; }
        public DateTime CreationTime { get; set; }

        public string ChangedBy { get; set; }
        public DateTime? ChangedTime { get; set; }
    }
}
