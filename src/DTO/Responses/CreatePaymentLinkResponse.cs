/*
 * Receives the service's JSON reply to a payment link request; LantevexApiClient.CreatePaymentLink
 * fills it with Json.NET, which matches property names case-insensitively. Dates such as ExpireOn
 * and CreatedOn arrive as strings and are not parsed, and Customers reuses the request's customer
 * type, so any customer field that type lacks is ignored. Nullable members stay null when the
 * reply omits them, while plain bool and number members fall back to false or zero.
 */
using System.Collections.Generic;

namespace DotNetSdk.DTO.Responses
{
    public class CreatePaymentLinkResponse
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
        public List<PaymentLinkCustomerRequest> Customers { get; set; }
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
        public string PaymentId { get; set; }
        public bool IsPreAuthEnabled { get; set; }
        public double PendingAmount { get; set; }
        public bool IsSingleSaveCard { get; set; }
    }
}
