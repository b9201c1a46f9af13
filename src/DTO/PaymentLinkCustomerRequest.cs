/*
 * Describes one customer for a payment link or QR code request, either by name, email and phone or
 * by an existing customer id, each with SMS, email and WhatsApp notification flags.
 */
namespace DotNetSdk.DTO
{
    public class PaymentLinkCustomerRequest
    {
        public PaymentLinkCustomerRequest()
        {
        }

        /// <summary>
        /// Identifies the customer by details; CustomerId stays null, and all three notification
        /// flags default to off.
        /// </summary>
        public PaymentLinkCustomerRequest(string firstName, string lastName, string email, string phone,
            bool notifyViaSMS = false, bool notifyViaEmail = false, bool notifyViaWhatsApp = false)
        {
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            Phone = phone;
            NotifyViaSMS = notifyViaSMS;
            NotifyViaEmail = notifyViaEmail;
            NotifyViaWhatsApp = notifyViaWhatsApp;
        }

        /// <summary>
        /// Identifies a customer by id alone and leaves names, email and phone null; before
        /// CreatePaymentLink or CreatePaymentQRCode accept it, those fields must also be set, since
        /// the client's customer check requires them.
        /// </summary>
        public PaymentLinkCustomerRequest(string customerId, bool notifyViaSMS = false, bool notifyViaEmail = false, bool notifyViaWhatsApp = false)
        {
            CustomerId = customerId;
            NotifyViaSMS = notifyViaSMS;
            NotifyViaEmail = notifyViaEmail;
            NotifyViaWhatsApp = notifyViaWhatsApp;
        }
        public string CustomerId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool NotifyViaSMS { get; set; }
        public bool NotifyViaEmail { get; set; }
        public bool NotifyViaWhatsApp { get; set; }
        public string PaymentPlans { get; set; }
        public string DisplayCountryCode { get; set; }
        public string DisplayPhone { get; set; }
    }
}
