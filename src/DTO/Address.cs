/*
 * Settable holder for a postal address, with the country as an optional number and a free-text
 * time zone.
 */
namespace DotNetSdk.DTO
{
    public class Address
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public int? Country { get; set; }
        public string PostalCode { get; set; }
        public string TimeZone { get; set; }
    }
}
