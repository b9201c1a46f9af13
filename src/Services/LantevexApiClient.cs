/*
 * Wraps the payment service's HTTP API: the constructor checks and trims the keys, picks a base
 * URL and builds one HttpClient whose default headers carry the keys and version on every call.
 * Each public call first runs local checks, mostly through the nested RequestValidator, which
 * throws ArgumentException with a message from ErrorCodeMapping, so nothing is sent when a check
 * fails. Requests then go through ExecutePostAsync or ExecuteGetAndLogAsync, which send JSON,
 * print status and body to the console, deserialize the body on a 2xx status and throw
 * InvalidOperationException carrying the raw body otherwise.
 */
using DotNetSdk.Constants;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using DotNetSdk.DTO.Responses;
using DotNetSdk.Interfaces;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;

namespace DotNetSdk.Services
{
    /// <summary>
    /// One instance owns its HttpClient for its whole lifetime, so create it once, share it across
    /// calls and dispose it when done.
    /// </summary>
    public class LantevexApiClient : ILantevexApiClient, IDisposable
    {
        /// <summary>
        /// Set only in the constructor with base address, timeout and auth headers, then read by
        /// every request method.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// A null configuration throws NullReferenceException at the first log line, before any of
        /// the checks below.
        /// </summary>
        public LantevexApiClient(LantevexApiClientConfiguration lantevexApiClientConfiguration)
        {
            // Prints only Version, Environment and BaseAddress, leaving both keys out of this
            // line.
            Console.WriteLine("Configuration: " + JsonConvert.SerializeObject(new { lantevexApiClientConfiguration.Version, lantevexApiClientConfiguration.Environment, lantevexApiClientConfiguration.BaseAddress }));

            // Validate inputs
            if (string.IsNullOrWhiteSpace(lantevexApiClientConfiguration.AccessKey) || string.IsNullOrWhiteSpace(lantevexApiClientConfiguration.SecretKey))
            {
                // Keys are checked before Environment, so a configuration missing both reports the
                // key error first.
                throw new ArgumentException("AccessKey and SecretKey must be provided.");
            }


            // Trim spaces from keys
            lantevexApiClientConfiguration.AccessKey = lantevexApiClientConfiguration.AccessKey.Trim();
            // Trimming writes back into the caller's configuration object, so the caller sees the
            // trimmed keys afterwards.
            lantevexApiClientConfiguration.SecretKey = lantevexApiClientConfiguration.SecretKey.Trim();

            // Debugging logs
            Console.WriteLine($"AccessKey: {lantevexApiClientConfiguration.AccessKey}");
            Console.WriteLine("SecretKey: [hidden]");

            // Environment is required even when BaseAddress is given; BaseAddress then replaces its URL.
            if (string.IsNullOrEmpty(lantevexApiClientConfiguration.Environment))
            {
                throw new ArgumentException("Environment must be specified.");
            }

            // Get base URL from Constants
            string baseUrl = null;
            // Try to parse the environment from the user input
            if (Enum.TryParse<EnvironmentType>(lantevexApiClientConfiguration.Environment, true, out EnvironmentType environmentType))
            {
                // Enum.TryParse with ignoreCase true accepts any casing of a member name, and also
                // a numeric string; either way the value must still be a key of
                // EnvConstants.EnvironmentUrls or this check throws.
                if (!EnvConstants.EnvironmentUrls.TryGetValue(environmentType, out baseUrl))
                {
                    throw new ArgumentException("Invalid environment specified. Use 'DEV', 'UAT', or 'PROD'.");
                }
            }
            else
            {
                // Same message as above, so a name that doesn't parse and a parsed value with no
                // URL look alike to the caller.
                throw new ArgumentException("Invalid environment specified. Use 'DEV', 'UAT', or 'PROD'.");
            }

            // Set up HttpClient
            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(string.IsNullOrWhiteSpace(lantevexApiClientConfiguration.BaseAddress) ? baseUrl : lantevexApiClientConfiguration.BaseAddress),
                Timeout = TimeSpan.FromMilliseconds(1000000)
            };

            // Add default headers
            _httpClient.DefaultRequestHeaders.Add("X-Access-Key", lantevexApiClientConfiguration.AccessKey);
            // Each request from the client built above carries these headers; that client uses a
            // non-blank BaseAddress in place of the environment URL (new Uri throws
            // UriFormatException for a relative or malformed one) and waits up to 1,000,000 ms,
            // about 16.7 minutes, per request.
            _httpClient.DefaultRequestHeaders.Add("X-Secret-Key", lantevexApiClientConfiguration.SecretKey);
            // Version is sent as given, neither trimmed nor checked, unlike the keys.
            _httpClient.DefaultRequestHeaders.Add("X-Version", lantevexApiClientConfiguration.Version);
        }

        /// <summary>
        /// Validation throws before any network call; the POST goes through the logging wrapper, so
        /// the request payload and the re-serialized response are printed too.
        /// </summary>
        public async Task<CreatePaymentLinkResponse> CreatePaymentLink(CreatePaymentLinkRequest createPaymentLinkRequest)
        {
            ValidateCreatePaymentLinkRequest(createPaymentLinkRequest);

            return await ExecutePostAndLogAsync<CreatePaymentLinkRequest, CreatePaymentLinkResponse>(ApiEndPoints.CreatePaymentLinkEndpoint, createPaymentLinkRequest);
        }


        /// <summary>
        /// Same flow as CreatePaymentLink, with the QR code request, endpoint and response type.
        /// </summary>
        public async Task<CreateQRCodeResponse> CreatePaymentQRCode(CreateQRCodeRequest createQRCodeRequest)
        {
            ValidateCreateQRCodeRequest(createQRCodeRequest);
            return await ExecutePostAndLogAsync<CreateQRCodeRequest, CreateQRCodeResponse>(ApiEndPoints.CreateQRCodeEndpoint, createQRCodeRequest);
        }
        /// <summary>
        /// Calls ExecutePostAsync directly, so only status and raw body are printed, not the
        /// request payload.
        /// </summary>
        public async Task<CreateRefundResponse> CreateRefund(CreateRefundRequest createRefundRequest)
        {
            ValidateCreateRefundRequest(createRefundRequest);
            return await ExecutePostAsync<CreateRefundRequest, CreateRefundResponse>(ApiEndPoints.CreateRefundEndpoint, createRefundRequest);
        }

        /// <summary>
        /// A null or blank id throws before the call; otherwise the id is escaped into the path, so
        /// "a/b" is sent as "a%2Fb", and a 2xx reply becomes a GetTransactionByIdResponse.
        /// </summary>
        public async Task<GetTransactionByIdResponse> GetPaymentStatusByTransactionId(string id)
        {
            ValidateId(id);
            // Replace swaps the "{id}" placeholder for the URL-encoded id.
            string endpoint = ApiEndPoints.GetTransactionStatusById.Replace("{id}", Uri.EscapeDataString(id));
            return await ExecuteGetAndLogAsync<GetTransactionByIdResponse>(endpoint);
        }

        /// <summary>
        /// Same as the id lookup, but a blank reference number reports the ReferenceNoMissing
        /// message; "A 1" is sent as "A%201".
        /// </summary>
        public async Task<GetTransactionByRefNoResponse> GetPaymentStatusByReferenceId(string refNo)
        {
            ValidateRefNo(refNo);
            // Same pattern as above, with the reference number URL-encoded.
            string endpoint = ApiEndPoints.GetTransactionStatusByRefNo.Replace("{referenceNumber}", Uri.EscapeDataString(refNo));
            return await ExecuteGetAndLogAsync<GetTransactionByRefNoResponse>(endpoint);
        }

        /// <summary>
        /// Runs checks in a fixed order and stops at the first failure: basic fields, callback,
        /// customers, description lengths, then expiry, so a request with several problems reports
        /// only the earliest.
        /// </summary>
        private static void ValidateCreatePaymentLinkRequest(CreatePaymentLinkRequest request)
        {
            RequestValidator.ValidateBasicFields(request);

            RequestValidator.ValidateCallbackParameters(request.CallbackParameters);

            RequestValidator.ValidateCustomers(request.Customers);
            
            RequestValidator.ValidatePaymentDescription(request.PaymentDescription);
            // ShortDescription gets only the length check; the letters, digits and spaces rule in
            // ValidateBasicFields applies to PaymentDescription alone.
            RequestValidator.ValidatePaymentDescription(request.ShortDescription);
            RequestValidator.ValidateExpireOn(request.ExpireOn);
        }

        /// <summary>
        /// Same sequence as the payment link check, using the CreateQRCodeRequest overload of
        /// ValidateBasicFields.
        /// </summary>
        private static void ValidateCreateQRCodeRequest(CreateQRCodeRequest request)
        {
            RequestValidator.ValidateBasicFields(request);

            RequestValidator.ValidateCallbackParameters(request.CallbackParameters);

            RequestValidator.ValidateCustomers(request.Customers);

            RequestValidator.ValidatePaymentDescription(request.PaymentDescription);
            RequestValidator.ValidatePaymentDescription(request.ShortDescription);
            RequestValidator.ValidateExpireOn(request.ExpireOn);
        }

        /// <summary>
        /// Checks order id, then amount, then remarks length, throwing directly rather than through
        /// RequestValidator.
        /// </summary>
        private static void ValidateCreateRefundRequest(CreateRefundRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.OrderId))
            {
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage("SE0006"));
            }

            // Zero and negative amounts both fail.
            if (request.Amount <= 0)
            {
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage(ValidationErrorCodes.InvalidAmount));
            }

            // Remarks may be left null; the limit is 225 characters.
            if (request.Remarks?.Length > 225)
            {
                // A 226-character remark ends here; a null one skips the check, because ?. yields
                // null and a lifted null > 225 is false.
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage("SE0007"));
            }
        }

        /// <summary>
        /// Whitespace-only ids fail as well as null and empty ones.
        /// </summary>
        private static void ValidateId(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage("SE0015"));
            }
        }

        /// <summary>
        /// Shares the ReferenceNoMissing message with the callback reference check.
        /// </summary>
        private static void ValidateRefNo(string refNo)
        {
            if (string.IsNullOrWhiteSpace(refNo))
            {
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage(ValidationErrorCodes.ReferenceNoMissing));
            }
        }

        /// <summary>
        /// Serializes the request with Json.NET as indented UTF-8 JSON, posts it, and always reads
        /// the body as text before looking at the status. A 2xx status yields the deserialized
        /// body; any other status throws InvalidOperationException whose message is the raw body.
        /// The catch prints and rethrows every failure, including that one, so a non-2xx reply
        /// prints two error lines here, and timeouts or network errors from HttpClient reach the
        /// caller with their own types.
        /// </summary>
        private async Task<TResponse> ExecutePostAsync<TRequest, TResponse>(string endpoint, TRequest request)
        {
            var jsonPayload = new StringContent(JsonConvert.SerializeObject(request, Formatting.Indented), Encoding.UTF8, "application/json");

            try
            {
                // The endpoint resolves against BaseAddress by URI rules, so a base path without a
                // trailing slash has its last segment replaced.
                var response = await _httpClient.PostAsync(endpoint, jsonPayload);
                var responseContent = await response.Content.ReadAsStringAsync();

                // Log response details
                Console.WriteLine($"HTTP Status: {response.StatusCode}");
                Console.WriteLine("Response Body: " + responseContent);
                if (response.IsSuccessStatusCode)
                {
                    // Json.NET ignores extra JSON fields by default, so a reply with fields
                    // TResponse lacks still deserializes.
                    return JsonConvert.DeserializeObject<TResponse>(responseContent);
                }
                else
                {
                    Console.WriteLine("Error occurred during POST request.");
                    throw new InvalidOperationException(responseContent);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception during POST request: " + ex.Message);
                // A bare throw keeps the original exception type and stack trace.
                throw;
            }
        }


        /// <summary>
        /// Serializes the request once to print it with the full URL, then ExecutePostAsync
        /// serializes it again to send; both use the same settings, so the printed and sent JSON
        /// match. The response line re-serializes the typed object, so reply fields TResponse lacks
        /// appear only in the raw body printed earlier.
        /// </summary>
        private async Task<TResponse> ExecutePostAndLogAsync<TRequest, TResponse>(string endpoint, TRequest request)
        {
            var jsonPayload = JsonConvert.SerializeObject(request, Formatting.Indented);

            // ===================== Log the Request =====================
            Console.WriteLine($"[REQUEST LOG] Endpoint: {_httpClient.BaseAddress}{endpoint}");
            Console.WriteLine($"[REQUEST PAYLOAD] {jsonPayload}");

            try
            {
                // Call Execute and get the response
                var response = await ExecutePostAsync<TRequest, TResponse>(endpoint, request);
                
                // ===================== Log the Response =====================
                Console.WriteLine($"[RESPONSE PAYLOAD] {JsonConvert.SerializeObject(response, Formatting.Indented)}");

                return response; // Return the Execute result
            }
            catch (Exception ex)
            {
                // ===================== Log the Error ======================
                Console.WriteLine("Error during ExecutePostAndLogAsync: " + ex.Message);
                // A failure is printed here after the lines from ExecutePostAsync and rethrown
                // unchanged.
                throw;
            }
        }


        /// <summary>
        /// Mirrors ExecutePostAsync for GET: same status and body printing, 2xx deserialization and
        /// InvalidOperationException with the raw body, without the extra error line before
        /// throwing.
        /// </summary>
        private async Task<TResponse> ExecuteGetAndLogAsync<TResponse>(string endpoint)
        {
            try
            {
                var response = await _httpClient.GetAsync(endpoint);
                var responseContent = await response.Content.ReadAsStringAsync();
                Console.WriteLine("HTTP Status: " + response.StatusCode.ToString());
                Console.WriteLine("Response Body: " + responseContent);
                if (response.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<TResponse>(responseContent);
                }
                else
                {
                    throw new InvalidOperationException(responseContent);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Disposes the shared HttpClient, after which any later request on this instance fails
        /// with ObjectDisposedException from HttpClient.
        /// </summary>
        public void Dispose()
        {
            _httpClient?.Dispose();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Every check raises ArgumentException through ThrowValidationError, and because that
        /// always throws, later checks in a method run only once earlier ones have passed.
        /// </summary>
        public static class RequestValidator
        {
            /// <summary>
            /// Title must be non-blank, ASCII letters, digits and spaces after trimming, and at
            /// most 50 characters counted before trimming: "Order 42" passes, "Order-42" fails on
            /// format; Title.Length never sees a null Title, as the blank check has thrown already.
            /// </summary>
            public static void ValidateBasicFields(CreatePaymentLinkRequest request)
            {
                if (string.IsNullOrWhiteSpace(request.Title))
                    ThrowValidationError(ValidationErrorCodes.TitleMissing);

                // The 500 ms limit makes a slow match throw RegexMatchTimeoutException, which is
                // not an ArgumentException.
                if (!string.IsNullOrEmpty(request.Title) && !Regex.IsMatch(request.Title.Trim(), @"^[a-zA-Z0-9 ]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError(ValidationErrorCodes.InvalidTitleFormat);

                if (request.Title.Length > 50)
                    ThrowValidationError("SE0019");

                if (request.Amount <= 0)
                    ThrowValidationError(ValidationErrorCodes.InvalidAmount);

                if (string.IsNullOrWhiteSpace(request.Currency))
                    ThrowValidationError(ValidationErrorCodes.CurrencyMissing);

                // An empty description is allowed; a non-empty one follows the same letters,
                // digits and spaces rule, so "Invoice #7" fails.
                if (!string.IsNullOrEmpty(request.PaymentDescription) && !Regex.IsMatch(request.PaymentDescription.Trim(), @"^[a-zA-Z0-9 ]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError("SE0022");
            }
            /// <summary>
            /// Same checks, order and codes as the overload above, for QR code requests.
            /// </summary>
            public static void ValidateBasicFields(CreateQRCodeRequest request)
            {
                if (string.IsNullOrWhiteSpace(request.Title))
                    ThrowValidationError(ValidationErrorCodes.TitleMissing);

                if (!string.IsNullOrEmpty(request.Title) && !Regex.IsMatch(request.Title.Trim(), @"^[a-zA-Z0-9 ]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError(ValidationErrorCodes.InvalidTitleFormat);

                if (request.Title.Length > 50)
                    ThrowValidationError("SE0019");

                if (request.Amount <= 0)
                    ThrowValidationError(ValidationErrorCodes.InvalidAmount);

                if (string.IsNullOrWhiteSpace(request.Currency))
                    ThrowValidationError(ValidationErrorCodes.CurrencyMissing);

                if (!string.IsNullOrEmpty(request.PaymentDescription) && !Regex.IsMatch(request.PaymentDescription.Trim(), @"^[a-zA-Z0-9 ]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError("SE0022");
            }

            // Validate Callback parameters
            public static void ValidateCallbackParameters(CallbackParameters callback)
            {
                // A null callback throws here, so the member reads below never see null.
                if (callback == null)
                {
                    ThrowValidationError(ValidationErrorCodes.MissingCallbackParameters);
                }

                if (string.IsNullOrWhiteSpace(callback.CallbackApiUrl))
                {
                    ThrowValidationError(ValidationErrorCodes.CallbackApiUrlMissing);
                }

                if (string.IsNullOrWhiteSpace(callback.ReferenceNo))
                {
                    ThrowValidationError(ValidationErrorCodes.ReferenceNoMissing);
                }

                // ReferenceNo is known non-blank here; 51 characters or more fail.
                if (callback.ReferenceNo.Length > 50)
                {
                    ThrowValidationError("SE0029");
                }

                if (!string.IsNullOrEmpty(callback.CallbackApiUrl) && !Regex.IsMatch(callback.CallbackApiUrl.Trim(), @"^((http|https):\/\/)(www\.)?[a-zA-Z0-9@:%._\+~#?&//=]{2,256}\.[a-z]{2,6}\b([-a-zA-Z0-9@:%._\+~#?&//=]*)$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                {
                    ThrowValidationError(ValidationErrorCodes.InvalidCallbackApiUrl);
                }

                // Length is measured untrimmed, so 2048 characters fail and 2047 pass.
                if(callback.CallbackApiUrl.Length >= 2048)
                {
                    ThrowValidationError("SE0030");
                }
            }

            // Validate customers
            public static void ValidateCustomers(List<PaymentLinkCustomerRequest> customers)
            {
                // A null or empty list fails before the loop; each customer is then checked in
                // order and the first bad one stops validation.
                if (customers == null || customers.Count == 0)
                {
                    ThrowValidationError(ValidationErrorCodes.InvalidCustomer);
                }

                foreach (var customer in customers)
                {
                    ValidateCustomerFields(customer);
                }
            }

            // Validate individual customer fields
            private static void ValidateCustomerFields(PaymentLinkCustomerRequest customer)
            {
                // Format is checked before presence: names must be ASCII letters only after
                // trimming, so "Mary Ann" or "O'Neil" fail, and both first and last names are
                // required.
                if (!string.IsNullOrWhiteSpace(customer.FirstName) && !Regex.IsMatch(customer.FirstName.Trim(), @"^[A-Za-z]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError("SE0034");

                if (string.IsNullOrWhiteSpace(customer.FirstName))
                    ThrowValidationError("SE0010");


                if (!string.IsNullOrWhiteSpace(customer.LastName) && !Regex.IsMatch(customer.LastName.Trim(), @"^[A-Za-z]+$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                    ThrowValidationError("SE0035");

                if (string.IsNullOrWhiteSpace(customer.LastName))
                    ThrowValidationError("SE0011");


                // Phone validation
                if (string.IsNullOrWhiteSpace(customer.Phone) ||
                    customer.Phone.Trim().Length < 10 ||
                    customer.Phone.Trim().Length > 15 ||
                    !customer.Phone.Trim().All(char.IsDigit))
                {
                    // The trimmed phone must be 10 to 15 characters, all digits: "+15551234567"
                    // fails on the plus sign, and char.IsDigit also accepts other Unicode decimal
                    // digits.
                    ThrowValidationError("SE0012");
                }

                if (string.IsNullOrWhiteSpace(customer.Phone))
                    ThrowValidationError("SE0028");


                if (!string.IsNullOrWhiteSpace(customer.Email) && !Regex.IsMatch(customer.Email.Trim(), @"^(?=.{1,320}$)[\w]+[\w.+\-]*@([a-zA-Z0-9\-]+\.)+[a-zA-Z]{2,}$", RegexOptions.None, TimeSpan.FromMilliseconds(500)))
                {
                    ThrowValidationError("SE0013");
                }

                if (!string.IsNullOrWhiteSpace(customer.Email) && customer.Email.Trim().Length > 320)
                    ThrowValidationError("SE0026");

                // The format checks above skip a blank email, so a missing one is caught only
                // here.
                if (string.IsNullOrWhiteSpace(customer.Email))
                    ThrowValidationError("SE0027");
            }

            // Validate payment description
            public static void ValidatePaymentDescription(string description)
            {
                // Null or blank descriptions pass; 999 characters pass and 1000 fail.
                if (!string.IsNullOrWhiteSpace(description) && description.Length >= 1000)
                {
                    ThrowValidationError(ValidationErrorCodes.PaymentDescriptionTooLong);
                }
            }

            /// <summary>
            /// Expects exactly two-digit day and month, four-digit year and 24-hour time in
            /// invariant culture, so a single-digit day fails; a missing value, another layout or a
            /// time already passed each throw.
            /// </summary>
            public static void ValidateExpireOn(string expireOn)
            {
                if (string.IsNullOrWhiteSpace(expireOn))
                {
                    ThrowValidationError("SE0033");
                    return;
                }

                // Try parsing the expireOn string with the specified format and culture
                if (!DateTime.TryParseExact(expireOn, "dd-MM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsedDate))
                {
                    ThrowValidationError(ValidationErrorCodes.InvalidExpireOnFormat);
                }

                // Check if the parsed date is in the past (compare to current UTC time)
                if (parsedDate < DateTime.UtcNow)
                {
                    // Reached when the parsed time, which carries no zone and is compared to
                    // UtcNow by ticks alone, is earlier than now read as UTC.
                    ThrowValidationError("SE0024");
                    return;
                }
            }

            /// <summary>
            /// Always throws; only the mapped message reaches the exception, not the code itself.
            /// </summary>
            private static void ThrowValidationError(string errorCode)
            {
                throw new ArgumentException(ErrorCodeMapping.GetErrorMessage(errorCode));
            }
        }

        /// <summary>
        /// Named keys for ErrorCodeMapping; other checks pass literal codes directly.
        /// </summary>
        public static class ValidationErrorCodes
        {
            public const string TitleMissing = "SE0003";
            public const string InvalidAmount = "SE0002";
            public const string MissingCallbackParameters = "SE0005";
            public const string CurrencyMissing = "SE0032";
            public const string InvalidCallbackApiUrl = "SE0014";
            public const string CallbackApiUrlMissing = "SE0031";
            public const string ReferenceNoMissing = "SE0015";
            public const string InvalidCustomer = "SE0003";
            public const string PaymentDescriptionTooLong = "SE0004";
            public const string InvalidExpireOnFormat = "SE0001";
            public const string InvalidTitleFormat = "SE0020";
        }
    }
}
