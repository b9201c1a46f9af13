/*
 * Holds a transaction looked up by reference number. It repeats most GetTransactionByIdResponse
 * fields and adds settlement, amount, card, token, fee and terms details. Several shared names
 * have different types here: CreatedOn and ModifiedOn are strings and CreateAccountToken is a
 * bool, so values cannot simply be copied across between the two types.
 */
using System;

namespace DotNetSdk.DTO.Responses
{
    public class GetTransactionByRefNoResponse
    {
        public string MerchantId { get; set; }
        public PaymentCustomer Customer { get; set; }
        public string PaymentAccountId { get; set; }
        public string TerminalId { get; set; }
        public Guid PaymentId { get; set; }
        public string ProcessorRefId { get; set; }
        /// <summary>
        /// Nullable, so a transaction with no settlement yet reads as null rather than a default
        /// date.
        /// </summary>
        public DateTime? SettlementDate { get; set; }
        public int? SettlementBatchId { get; set; } 
        public ChannelType ChannelType { get; set; } 
        public ProcessMethod ProcessMethod { get; set; } 
        public string IpAddress { get; set; }
        public string SuorceEntityNo { get; set; }
        public string SourceEntityId { get; set; }
        public string PoNo { get; set; }
        public string ReferenceNumber { get; set; }
        public Guid? ReferenceTransactionId { get; set; }
        public string TransactionCode { get; set; }
        public PaymentStatus PaymentStatus { get; set; } 
        public OperationType OperationType { get; set; }
        public string TransactionDate { get; set; }
        public string GatewayName { get; set; }
        public string ProcessorName { get; set; }
        public string ErrorMessage { get; set; }
        public string HoldReason { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonMessage { get; set; }
        public string TraceNumber { get; set; }
        public string PreAuthCode { get; set; }
        public string Remarks { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Held as text here, unlike the DateTime stamps in GetTransactionByIdResponse.
        /// </summary>
        public string CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public string ModifiedOn { get; set; }
        public int? ReferenceCustomerId { get; set; }
        /// <summary>
        /// Outside code can only read this. Nothing in the class changes it, so it stays false
        /// unless set through reflection.
        /// </summary>
        public bool IsCriticalDataRemoved { get; private set; } = false;
        /// <summary>
        /// All money values are doubles, so sums such as Amount minus DiscountAmount can carry
        /// binary rounding error, for example 0.1 + 0.2 giving 0.30000000000000004.
        /// </summary>
        public double CaptureAmount { get; set; }
        public double Amount { get; set; }
        public double TaxAmount { get; set; }
        public double DiscountAmount { get; set; }
        public string MaskAccount { get; set; }
        public string CardBin { get; set; }
        public string ExpiryMonth { get; set; }
        public string ExpiryYear { get; set; }
        public string CardHolderName { get; set; }
        public string CardType { get; set; }
        public string UPIId { get; set; }
        public string PaymentCode { get; set; }
        /// <summary>
        /// A bool here, whereas GetTransactionByIdResponse carries the same name as a string.
        /// </summary>
        public bool CreateAccountToken { get; set; }
        public string AccountToken { get; set; }
        public string AccountTokenMessage { get; set; }
        public double Commision { get; set; }
        public double NetSettlmentAmount { get; set; }
        public string Formula { get; set; }
        public string InvoiceNo { get; set; }
        public double ConvenienceFee { get; set; }
        public string CustomFields { get; set; }
        public string WalletProvider { get; set; }
        public string NotifyPaymentResponse { get; set; }
        public string Currency { get; set; }
        public string CardBinCategory { get; set; }
        public string CardBinIssuer { get; set; }
        /// <summary>
        /// A non-nullable int, so a missing value reads as 0 rather than null.
        /// </summary>
        public int SrcEntityId { get; set; }
        public string LinkReferenceNumber { get; set; }
        public string CardCountryCode { get; set; }
        public string DeviceDetails { get; set; }
        public string BrowserDetails { get; set; }
        public int FeeConfigId { get; set; }
        public double FeeTax { get; set; }
        public bool IsTermsEnabled { get; set; }
        /// <summary>
        /// Non-nullable, so when terms were never enabled this reads as DateTime.MinValue; check
        /// IsTermsEnabled before trusting it.
        /// </summary>
        public DateTime TermsEnabledOn { get; set; }
        public string SyncBatchId { get; set; }
    }
}
