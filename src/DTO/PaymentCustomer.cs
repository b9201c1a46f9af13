/*
 * Settable holder of a payment customer's first and last name, phone and email.
 */
namespace DotNetSdk.DTO
{
    public class PaymentCustomer
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
