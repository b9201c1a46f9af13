/*
 * Describes a payment-link request: amount, charges, behaviour flags, expiry, customers and
 * optional callback and display settings. A caller builds the object with either constructor,
 * fills in the optional parts, then hands it to the API client. CallbackParameters and
 * PaymentLinkSettings are nested value holders with no logic of their own.
 */
using System.Collections.Generic;

namespace DotNetSdk.DTO.Requests
{
    /// <summary>
    /// Body for creating a payment link. Both constructors start Customers as an empty list.
    /// </summary>
    public class CreatePaymentLinkRequest
    {
        /// <summary>
        /// The parameterless form leaves every other property at its default (null strings, zero
        /// amounts, false flags) and suits object initializers and deserializers.
        /// </summary>
        public CreatePaymentLinkRequest()
        {
            Customers = new List<PaymentLinkCustomerRequest>();
        }
        /// <summary>
        /// Only the listed arguments are stored. ExpireOn, ResponseType, ShortDescription,
        /// CallbackParameters, Settings, IsPreAuthEnabled and AccountToken stay null or false until
        /// set. The expireBy default, 90 * 24 * 60, evaluates to 129600. Currency defaults to null.
        /// </summary>
        public CreatePaymentLinkRequest(string merchantId, string title, string paymentDescription, double amount,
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
        /// <summary>
        /// Appends without checking for duplicates or null entries. Because Customers has a public
        /// setter, this throws NullReferenceException if a caller has set the list to null.
        /// </summary>
        public void AddCustomer(PaymentLinkCustomerRequest customerRequest)
        {
            Customers.Add(customerRequest);
        }
        public string MerchantId { get; set; }
        public string Title { get; set; } 
        public double Amount { get; set; } 
        public string Currency { get; set; } 
        public double Commission { get; set; }
        /// <summary>
        /// Replacing this list discards any customers already added through AddCustomer.
        /// </summary>
        public List<PaymentLinkCustomerRequest> Customers { get; set; } 
        public bool EnablePartialPayment { get; set; }
        public bool EnableMultiplePayment { get; set; }
        public bool EnableProtection { get; set; }
        public bool? DisplayReceipt { get; set; }
        public string PaymentDescription { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Nullable, so a caller can pass null to leave expiry unset even though the constructor
        /// default is 129600.
        /// </summary>
        public int? ExpireBy { get; set; }
        /// <summary>
        /// Held as text and not parsed or checked here, so a malformed date passes through
        /// unchanged.
        /// </summary>
        public string ExpireOn { get; set; }
        public bool? ApplyPaymentAdjustments { get; set; }
        public RequestPayResponseType? ResponseType { get; set; }
        public string ShortDescription {get;set;}
        public CallbackParameters CallbackParameters { get; set; }
        public PaymentLinkSettings Settings { get; set; }
        public bool IsPreAuthEnabled { get; set; }
        public string AccountToken { get; set; }
    }

    /// <summary>
    /// Groups the redirect and notification details for a link; the parameterless constructor
    /// leaves all six strings null.
    /// </summary>
    public class CallbackParameters
    {
        public CallbackParameters()
        {
            
        }
        /// <summary>
        /// Arguments are assigned by position, so swapping two of these same-typed strings compiles
        /// but stores values in the wrong fields.
        /// </summary>
        public CallbackParameters(string callbackSuccessUrl, string callbackFailureUrl, string referenceNo, string referenceType, string transactionId, string callbackApiUrl)
        {
            CallbackSuccessUrl = callbackSuccessUrl;
            CallbackFailureUrl = callbackFailureUrl;
            ReferenceNo = referenceNo;
            ReferenceType = referenceType;
            TransactionId = transactionId;
            CallbackApiUrl = callbackApiUrl;
        }
        public string CallbackSuccessUrl { get; set; } 
        public string CallbackFailureUrl { get; set; } 
        public string ReferenceNo { get; set; } 
        public string ReferenceType { get; set; } 
        public string TransactionId { get; set; } 
        public string CallbackApiUrl { get; set; }
    }

    /// <summary>
    /// Groups display and capture switches for the payment page; the parameterless constructor
    /// leaves all seven flags false.
    /// </summary>
    public class PaymentLinkSettings
    {
        public PaymentLinkSettings()
        {
            
        }
        /// <summary>
        /// All seven parameters are bools taken by position, so the argument order must match this
        /// list exactly; a swap compiles without error.
        /// </summary>
        public PaymentLinkSettings(bool displaySummary, bool acceptCustomerInfo, bool removeHeader, bool acceptCard, bool acceptBankAccount, bool saveCustomer, bool saveCustomerAccount)
        {
            DisplaySummary = displaySummary;
            AcceptCustomerInfo = acceptCustomerInfo;
            RemoveHeader = removeHeader;
            AcceptCard = acceptCard;
            AcceptBankAccount = acceptBankAccount;
            SaveCustomer = saveCustomer;
            SaveCustomerAccount = saveCustomerAccount;
        }
        public bool DisplaySummary { get; set; } 
        public bool AcceptCustomerInfo { get; set; } 
        public bool RemoveHeader { get; set; } 
        public bool AcceptCard { get; set; } 
        public bool AcceptBankAccount { get; set; } 
        public bool SaveCustomer { get; set; } 
        public bool SaveCustomerAccount { get; set; }
    }
}
