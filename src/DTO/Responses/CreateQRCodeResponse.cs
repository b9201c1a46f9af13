/*
 * Receives the service's JSON reply to a QR code request, deserialized by
 * LantevexApiClient.CreatePaymentQRCode. It has the same member names as CreatePaymentLinkResponse
 * plus QRCode, but its Customers use PaymentLinkCustomerResponse from SDKCode.DTO, imported above,
 * so per-customer creation time, plan id and saved accounts can also be read.
 */
using SDKCode.DTO;
using System.Collections.Generic;

namespace DotNetSdk.DTO.Responses
{
    public class CreateQRCodeResponse
    {
        public string MerchantId { get; set; }
        public string Title { get; set; }
        public string PaymentLink { get; set; }
        public string ShortLink { get; set; }
        public double Amount { get; set; }
        public string Currency { get; set; }
        public double Commission { get; set; }
        public string PaymentDescription { get; set; }
        public int? ExpireBy { get; set; }
        public string ExpireOn { get; set; }
        public string ExpireOnUtc { get; set; }
        public bool? ApplyPaymentAdjustments { get; set; }
        public bool EnablePartialPayment { get; set; }
        public bool EnableMultiplePayment { get; set; }
        public List<PaymentLinkCustomerResponse> Customers { get; set; }
        public int NoOfPaymentMade { get; set; }
        public double TotalPaidAmount { get; set; }
        public bool EnableProtection { get; set; }
        public bool? DisplayReceipt { get; set; }
        public PaymentLinkStatus LinkStatus { get; set; }
        public string InvoiceNumber { get; set; }
        public string CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public string ShortDescription { get; set; }
        public RequestPayResponseType? ResponseType { get; set; }
        /// <summary>
        /// Holds the code exactly as the reply's JSON string gives it; nothing here decodes or
        /// renders it.
        /// </summary>
        public string QRCode { get; set; }
        public string PaymentId { get; set; }
        public bool IsPreAuthEnabled { get; set; }
        public double PendingAmount { get; set; }
        public bool IsSingleSaveCard { get; set; }
    }
}
