/*
 * Settable holder of one contact's name, company, department, phone, email, web and address
 * details.
 */
namespace DotNetSdk.DTO
{
    public class Contact
    {
        /// <summary>
        /// Starts Name and Address as empty objects, so contact.Name.FirstName can be set at once
        /// without a null check.
        /// </summary>
        public Contact()
        {
            this.Name = new Name();
            this.Address = new Address();
        }

        public Name Name { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string Phone { get; set; }
        public string AlternatePhone { get; set; }
        public string Mobile { get; set; }
        public string CountryCode { get; set; }
        public string Email { get; set; }
        public string URL { get; set; }
        public Address Address { get; set; }
    }
}
