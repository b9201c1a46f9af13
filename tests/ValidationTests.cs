/*
 * Checks the rules that LantevexApiClient applies before sending. Its constructor must throw
 * ArgumentException for a bad key or environment, and each call must throw ArgumentException for a
 * request with one broken field. Every row of BrokenRules starts from a valid request of
 * PayGatewayFixture, changes a single value and names the error code whose message must come back,
 * so a failing row points at one rule. The fixture's running gateway supplies a real BaseAddress
 * for every client made here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetSdk.Constants;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using DotNetSdk.Interfaces;
using DotNetSdk.Services;
using Xunit;

namespace DotNetSdk.Tests
{
    /// <summary>
    /// The constructor's checks, and the request rules that stop a call before it is sent.
    /// </summary>
    public class ValidationTests : IClassFixture<PayGatewayFixture>
    {
        private readonly PayGatewayFixture _gateway;

        public ValidationTests(PayGatewayFixture gateway) => _gateway = gateway;

        /// <summary>
        /// Each row breaks one value: a null access key, a blank secret key, an empty environment,
        /// or an environment name that matches no known environment.
        /// </summary>
        [Theory]
        [InlineData(null, "secret", "DEV")]
        [InlineData("access", " ", "DEV")]
        [InlineData("access", "secret", "")]
        [InlineData("access", "secret", "TEST")]
        [InlineData("access", "secret", "7")] // parses as an EnvironmentType with no URL
        public void ConstructorRejectsMissingKeysAndUnknownEnvironments(string accessKey, string secretKey, string environment)
        {
            // BaseAddress is the running gateway's, so the address is not what the constructor
            // rejects.
            Assert.Throws<ArgumentException>(() => new LantevexApiClient(new LantevexApiClientConfiguration
            {
                AccessKey = accessKey,
                SecretKey = secretKey,
                Environment = environment,
                BaseAddress = _gateway.BaseAddress
            }));
        }

        /// <summary>
        /// Starts from the valid link request and applies one change; all rows share the reference
        /// number REF-RULES, since none of these calls is expected to reach the gateway.
        /// </summary>
        private static CreatePaymentLinkRequest Link(Action<CreatePaymentLinkRequest> change)
        {
            var request = PayGatewayFixture.LinkRequest("REF-RULES");
            change(request);
            return request;
        }

        private static CreateQRCodeRequest QRCode(Action<CreateQRCodeRequest> change)
        {
            var request = PayGatewayFixture.QRCodeRequest("REF-RULES");
            change(request);
            return request;
        }

        /// <summary>
        /// Each entry pairs an expected error code with a call, and xUnit runs each pair as one
        /// case. Codes repeat across rules: SE0003 covers a blank or null title and an empty
        /// customer list, SE0015 covers an empty reference number and blank lookup ids, and SE0002
        /// covers both a zero and a negative amount. A code therefore names a message, not a field.
        /// The body builds a new TheoryData on every read.
        /// </summary>
        public static TheoryData<string, Func<ILantevexApiClient, Task>> BrokenRules => new TheoryData<string, Func<ILantevexApiClient, Task>>
        {
            { "SE0003", c => c.CreatePaymentLink(Link(r => r.Title = " ")) },
            { "SE0020", c => c.CreatePaymentLink(Link(r => r.Title = "Tickets & drinks")) },
            { "SE0019", c => c.CreatePaymentLink(Link(r => r.Title = new string('a', 51))) },
            { "SE0002", c => c.CreatePaymentLink(Link(r => r.Amount = 0)) },
            { "SE0032", c => c.CreatePaymentLink(Link(r => r.Currency = "")) },
            { "SE0022", c => c.CreatePaymentLink(Link(r => r.PaymentDescription = "50% off")) },
            { "SE0005", c => c.CreatePaymentLink(Link(r => r.CallbackParameters = null)) },
            { "SE0031", c => c.CreatePaymentLink(Link(r => r.CallbackParameters.CallbackApiUrl = " ")) },
            { "SE0015", c => c.CreatePaymentLink(Link(r => r.CallbackParameters.ReferenceNo = "")) },
            { "SE0029", c => c.CreatePaymentLink(Link(r => r.CallbackParameters.ReferenceNo = new string('1', 51))) },
            { "SE0014", c => c.CreatePaymentLink(Link(r => r.CallbackParameters.CallbackApiUrl = "http://localhost/callback")) },
            { "SE0030", c => c.CreatePaymentLink(Link(r => r.CallbackParameters.CallbackApiUrl = "https://shop.example.com/" + new string('a', 2030))) },
            { "SE0003", c => c.CreatePaymentLink(Link(r => r.Customers = new List<PaymentLinkCustomerRequest>())) },
            { "SE0034", c => c.CreatePaymentLink(Link(r => r.Customers[1].FirstName = "Al4n")) },
            { "SE0010", c => c.CreatePaymentLink(Link(r => r.Customers[0].FirstName = null)) },
            { "SE0035", c => c.CreatePaymentLink(Link(r => r.Customers[0].LastName = "O'Neil")) },
            { "SE0011", c => c.CreatePaymentLink(Link(r => r.Customers[0].LastName = " ")) },
            { "SE0012", c => c.CreatePaymentLink(Link(r => r.Customers[0].Phone = "555-0100")) },
            { "SE0013", c => c.CreatePaymentLink(Link(r => r.Customers[0].Email = "ada@example")) },
            { "SE0027", c => c.CreatePaymentLink(Link(r => r.Customers[0].Email = "")) },
            { "SE0004", c => c.CreatePaymentLink(Link(r => r.ShortDescription = new string('a', 1000))) },
            { "SE0033", c => c.CreatePaymentLink(Link(r => r.ExpireOn = null)) },
            { "SE0001", c => c.CreatePaymentLink(Link(r => r.ExpireOn = "2030-12-31 23:59:00")) },
            { "SE0024", c => c.CreatePaymentLink(Link(r => r.ExpireOn = "01-01-2020 00:00:00")) },
            { "SE0003", c => c.CreatePaymentQRCode(QRCode(r => r.Title = null)) },
            { "SE0020", c => c.CreatePaymentQRCode(QRCode(r => r.Title = "Coffee!")) },
            { "SE0019", c => c.CreatePaymentQRCode(QRCode(r => r.Title = new string('a', 51))) },
            { "SE0002", c => c.CreatePaymentQRCode(QRCode(r => r.Amount = -1)) },
            { "SE0032", c => c.CreatePaymentQRCode(QRCode(r => r.Currency = null)) },
            { "SE0022", c => c.CreatePaymentQRCode(QRCode(r => r.PaymentDescription = "Cup #1")) },
            { "SE0005", c => c.CreatePaymentQRCode(QRCode(r => r.CallbackParameters = null)) },
            { "SE0010", c => c.CreatePaymentQRCode(QRCode(r => r.Customers[0].FirstName = " ")) },
            { "SE0004", c => c.CreatePaymentQRCode(QRCode(r => r.PaymentDescription = new string('a', 1000))) },
            { "SE0033", c => c.CreatePaymentQRCode(QRCode(r => r.ExpireOn = "")) },
            { "SE0006", c => c.CreateRefund(new CreateRefundRequest { OrderId = " ", Amount = 1, Remarks = "" }) },
            { "SE0002", c => c.CreateRefund(new CreateRefundRequest { OrderId = "O1", Amount = 0, Remarks = "" }) },
            { "SE0007", c => c.CreateRefund(new CreateRefundRequest { OrderId = "O1", Amount = 1, Remarks = new string('a', 226) }) },
            { "SE0015", c => c.GetPaymentStatusByTransactionId(" ") },
            { "SE0015", c => c.GetPaymentStatusByReferenceId("") },
        };

        /// <summary>
        /// xUnit finds BrokenRules by name and runs one case per row.
        /// </summary>
        [Theory]
        [MemberData(nameof(BrokenRules))]
        public async Task EachBrokenRuleStopsTheCallWithItsMessage(string errorCode, Func<ILantevexApiClient, Task> call)
        {
            using var client = _gateway.Client();
            // ThrowsAsync demands exactly ArgumentException, so a derived type such as
            // ArgumentNullException would fail the case.
            var error = await Assert.ThrowsAsync<ArgumentException>(() => call(client));
            // The whole message must equal the text that ErrorCodeMapping gives for the code, so a
            // change to either the mapping or the client's thrown message breaks these rows.
            Assert.Equal(ErrorCodeMapping.GetErrorMessage(errorCode), error.Message);
        }
    }
}
