/*
 * Holds a transaction looked up by its payment id: merchant and customer, channel and method,
 * status codes, processor details and audit stamps. Enum-typed fields use the numeric codes
 * defined in the DTO enums.
 */
using System;

namespace DotNetSdk.DTO.Responses
{
    public class GetTransactionByIdResponse
    {
        public string MerchantId { get; set; }
        public PaymentCustomer Customer { get; set; }
        public string PaymentAccountId { get; set; }
        public string TerminalId { get; set; }
        /// <summary>
        /// A non-nullable Guid, so if no value is supplied it reads as Guid.Empty rather than null.
        /// </summary>
        public Guid PaymentId { get; set; }
        public string ProcessorRefId { get; set; }
        public int? SettlementBatchId { get; set; } 
        /// <summary>
        /// Left unset this reads as 0, which ChannelType does not name because its members start at
        /// 1.
        /// </summary>
        public ChannelType ChannelType { get; set; } 
        public ProcessMethod ProcessMethod { get; set; } 
        public string IpAddress { get; set; }
        public string SuorceEntityNo { get; set; }
        public string SourceEntityId { get; set; }
        public string PoNo { get; set; }
        public string ReferenceNumber { get; set; }
        public Guid? ReferenceTransactionId { get; set; }
        public string TransactionCode { get; set; }
        /// <summary>
        /// Uses the PaymentStatus numbers, which have gaps, so a raw 16 means Success and 7 has no
        /// member name.
        /// </summary>
        public PaymentStatus PaymentStatus { get; set; } 
        public OperationType OperationType { get; set; }
        /// <summary>
        /// TransactionDate is text while CreatedOn and ModifiedOn below are DateTime, so dates here
        /// come in two different forms.
        /// </summary>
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
        /// <summary>
        /// A string here, but the same-named property on GetTransactionByRefNoResponse is a bool,
        /// so code shared between the two responses must convert it.
        /// </summary>
        public string CreateAccountToken { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ModifiedOn { get; set; }
        public Contact BillingContact { get; set; }
        public string InvoiceNo { get; set; }
        public string CustomFields { get; set; }
        public string TokenizationProvider { get; set; }
        public bool IsConvenienceFeeEnable { get; set; }
        public string Currency { get; set; }
        public int SrcEntityId { get; set; }
        public string LinkReferenceNumber { get; set; }
        public string CardCountryCode { get; set; }
        public string DeviceDetails { get; set; }
        public string BrowserDetails { get; set; }
        public string NotifyPaymentResponse { get; set; }
        public int FeeConfigId { get; set; }
        public double FeeTax { get; set; }
    }
}
