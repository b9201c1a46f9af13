/*
 * Describes a QR-code payment request with nearly the same fields as CreatePaymentLinkRequest,
 * plus a BillingContact. Here the settings property is named PaymentLinkSettings rather than
 * Settings, and there is no AddCustomer helper, so callers fill Customers directly.
 */
using System.Collections.Generic;

namespace DotNetSdk.DTO.Requests
{
    public class CreateQRCodeRequest
    {
        /// <summary>
        /// Unlike CreatePaymentLinkRequest, this constructor does not create the Customers list, so
        /// it stays null until assigned and adding to it first throws NullReferenceException.
        /// </summary>
        public CreateQRCodeRequest()
        {
            
        }
        /// <summary>
        /// Defaults match the payment-link constructor: expireBy evaluates to 129600,
        /// displayReceipt and applyPaymentAdjustments are true, and currency is null. Only this
        /// form starts Customers as an empty list.
        /// </summary>
        public CreateQRCodeRequest(string merchantId, string title, string paymentDescription, double amount,
            double commission, string invoiceNumber, bool enablePartialPayment = false,
            bool enableMultiplePayment = false, bool enableProtection = false, bool? displayReceipt = true,
            int? expireBy = 90 * 24 * 60, bool? applyPaymentAdjustments = true,
            string currency = null)
        {
            MerchantId = merchantId;
            Title = title;
            PaymentDescription = paymentDescription;
            Amount = amount;
            Currency = currency;
            Commission = commission;
            EnablePartialPayment = enablePartialPayment;
            EnableMultiplePayment = enableMultiplePayment;
            EnableProtection = enableProtection;
            DisplayReceipt = displayReceipt;
            InvoiceNumber = invoiceNumber;
            ExpireBy = expireBy;
            ApplyPaymentAdjustments = applyPaymentAdjustments;
            Customers = new List<PaymentLinkCustomerRequest>();
        }
        public string MerchantId { get; set; }
        public string Title { get; set; } 
        public double Amount { get; set; } 
        public string Currency { get; set; } 
        public double Commission { get; set; }
        public bool EnablePartialPayment { get; set; }
        public bool EnableMultiplePayment { get; set; }
        public bool EnableProtection { get; set; }
        public string PaymentDescription { get; set; }
        public RequestPayResponseType? ResponseType { get; set; }
        public bool? DisplayReceipt { get; set; }
        public string InvoiceNumber { get; set; }
        public Contact BillingContact { get; set; }
        public int? ExpireBy { get; set; }
        public string ExpireOn { get; set; }
        public bool? ApplyPaymentAdjustments { get; set; }
        public string ShortDescription {get;set;}
        public List<PaymentLinkCustomerRequest> Customers { get; set; } 
        public PaymentLinkSettings PaymentLinkSettings { get; set; }
        public CallbackParameters CallbackParameters { get; set; }
        public bool IsPreAuthEnabled { get; set; }
        public string AccountToken { get; set; }
    }
    
}
