/*
 * Turns the gateway's short SE error codes into readable messages through one fixed lookup table.
 * The table is built once when the class is first used, and GetErrorMessage is the only way to
 * read it.
 */
using System.Collections.Generic;

namespace DotNetSdk.Constants
{
    public static class ErrorCodeMapping
    {
        /// <summary>
        /// Keys use the default string comparer, which is ordinal and case-sensitive, so "SE0002"
        /// finds the positive-amount message while "se0002" or " SE0002" finds nothing. Several
        /// codes cover the same field with different wording, for example SE0004 and SE0021 for
        /// description length, so callers should look up the exact code returned rather than pick a
        /// message by topic.
        /// </summary>
        private static readonly Dictionary<string, string> ErrorMessages = new Dictionary<string, string>
        {
            { "SE0001", "The expiration date and time must be in the format: DD-MM-YYYY hh:mm:ss." },
            { "SE0002", "The amount must be a positive number." },
            { "SE0003", "The title field cannot be left blank or empty." },
            { "SE0004", "The payment description cannot exceed 1000 characters." },
            { "SE0005", "The callback parameters are missing required fields, such as the API URL and reference number." },
            { "SE0006", "The order ID is required and must be a valid identifier (a non-empty string)." },
            { "SE0007", "Remarks cannot exceed 200 characters in length." },
            { "SE0008", "The transaction ID is required and must be a valid identifier (a non-empty string)." },
            { "SE0009", "The invoice number should not exceed 50 characters if provided." },
            { "SE0010", "Customer first name field cannot be left blank or empty." },
            { "SE0011", "Customer last name field cannot be left blank or empty." },
            { "SE0012", "Customer phone must be a valid number with 10 to 15 digits." },
            { "SE0013", "Customer email must be a valid email address."},
            { "SE0014", "Callback API URL must be a valid URL." },
            { "SE0015", "The reference ID is required and must be a valid identifier (a non-empty string)." },
            { "SE0016", "Missing the required parameter $data when calling createRefund." },
            { "SE0017", "Missing the required parameter $data when calling createPaymentLink." },
            { "SE0018", "Amount Mandatory"},
            { "SE0019", "Title should be less than 50 characters"},
            { "SE0020", "Title should not contain special characters"},
            { "SE0021", "Description should be less than 1000 characters"},
            { "SE0022", "Description should not contain special characters"},
            { "SE0023", "Payment Description should not contain special characters"},
            { "SE0024", "Expire on should not be past date"},
            { "SE0025", "Invoice number should not contain special characters."},
            { "SE0026", "Email cannot be more than 320 characters"},
            { "SE0027", "Email is mandatory. Cannot be empty."},
            { "SE0028", "Phone is mandatory. Cannot be empty."},
            { "SE0029", "ReferenceNo should be less then 50 characters"},
            { "SE0030", "URL should be less than 2048 characters."},
            { "SE0031", "URL is Mandatory. Cannot be empty."},
            { "SE0032", "Currency is Mising."},
            { "SE0033", "Expire On cannot be null."},
            { "SE0034", "Customer first name must be a valid name" },
            { "SE0035", "Customer last name must be a valid name" },
        };

        /// <summary>
        /// Returns the message for a known code, or the fixed text "Unknown error code." for any
        /// other string, so callers never get null back. A null errorCode is not caught here:
        /// Dictionary.TryGetValue throws ArgumentNullException for a null key.
        /// </summary>
        public static string GetErrorMessage(string errorCode)
        {
            // Example: "SE0018" returns "Amount Mandatory"; "SE0099" is not in the table, so the
            // fallback text is returned.
            return ErrorMessages.TryGetValue(errorCode, out string message) 
                ? message 
                : "Unknown error code.";
        }
    }
}
