/*
 * Settable holder of a person's title and first, middle and last names.
 */
namespace DotNetSdk.DTO
{
    public class Name
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }
}
