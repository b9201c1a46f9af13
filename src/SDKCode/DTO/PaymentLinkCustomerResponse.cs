/*
 * Models customers as the service returns them, each with a list of saved payment accounts whose
 * card, bank and UPI fields are all optional strings. AddAccount lets the list start null and
 * creates it on first use, so Accounts stays null until the JSON supplies it or an account is
 * added.
 */
using DotNetSdk.DTO;
using System.Collections.Generic;

namespace SDKCode.DTO
{
    public class PaymentLinkCustomerResponse
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool NotifyViaSMS { get; set; }
        public bool NotifyViaEmail { get; set; }
        public bool NotifyViaWhatsApp { get; set; }
        public string CreatedOn { get; set; }
        public string CustomerId { get; set; }
        public string PaymentPlans { get; set; }
        public string UniquePlanId { get; set; }
        public List<PaymentLinkCustomerAccountResponse> Accounts { get; set; }

        /// <summary>
        /// Appends in call order and keeps duplicates, so the same account added twice appears
        /// twice.
        /// </summary>
        public void AddAccount(PaymentLinkCustomerAccountResponse accountResponse)
        {
            if (Accounts == null)
            {
                Accounts = new List<PaymentLinkCustomerAccountResponse>();
            }
            Accounts.Add(accountResponse);
        }
    }

    // Define the PaymentLinkCustomerAccountResponse class for Accounts list
    public class PaymentLinkCustomerAccountResponse
    {
        public string Id { get; set; }
        /// <summary>
        /// ChannelType comes from DotNetSdk.DTO, imported above; which of the card, bank or UPI
        /// fields are filled depends on the reply.
        /// </summary>
        public ChannelType ChannelType { get; set; }
        public string CardNumber { get; set; }
        public string CardType { get; set; }
        public string AccountToken { get; set; }
        public string AccountNumber { get; set; }
        public string BankName { get; set; }
        public bool IsCheckingAccount { get; set; }
        public bool IsExpired { get; set; }
        public string CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public string UPIId { get; set; }
    }

}
