/*
 * Holds one customer attached to a payment link, built either empty or by copying a
 * PaymentLinkCustomerRequest onto a given link id. Both constructors stamp CreatedOn with the
 * current UTC time, and SetCustomerDetails fills the optional CustomerId afterwards.
 */
using System;

namespace DotNetSdk.DTO
{
    public class PaymentLinkCustomer
    {
        public PaymentLinkCustomer()
        {
            CreatedOn = DateTime.UtcNow;
        }

        /// <summary>
        /// Copies only name, email, phone and the three notify flags; the request's CustomerId,
        /// PaymentPlans and display fields are not carried over, and a null request throws
        /// NullReferenceException on first access.
        /// </summary>
        public PaymentLinkCustomer(int paymentLinkId, PaymentLinkCustomerRequest customerRequest)
        {
            PaymentLinkId = paymentLinkId;
            FirstName = customerRequest.FirstName;
            LastName = customerRequest.LastName;
            Email = customerRequest.Email;
            Phone = customerRequest.Phone;
            NotifyViaSMS = customerRequest.NotifyViaSMS;
            NotifyViaEmail = customerRequest.NotifyViaEmail;
            NotifyViaWhatsApp = customerRequest.NotifyViaWhatsApp;
            CreatedOn = DateTime.UtcNow;
        }

        public void SetCustomerDetails(int? customerId)
        {
            this.CustomerId = customerId;
        }

        public int? CustomerId { get; set; }
        public int PaymentLinkId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool NotifyViaSMS { get; set; }
        public bool NotifyViaEmail { get; set; }
        public bool NotifyViaWhatsApp { get; set; }
        public int? LinkedCustomerId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string PaymentPlans { get; set; }
        public string UniquePlanId { get; set; }
    }
}
