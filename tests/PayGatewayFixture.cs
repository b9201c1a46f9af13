/*
 * Starts the gateway from PayGatewayApp.Create on loopback with port 0, so the system picks a free
 * port, and stops it when the fixture is disposed. xUnit calls InitializeAsync before the class's
 * tests run. BaseAddress and Client depend on it, since the app field stays null until then. The
 * static builders give requests that pass every rule, which ValidationTests then breaks one field
 * at a time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using DotNetSdk.Services;
using Microsoft.AspNetCore.Builder;
using PayGateway;
using Xunit;

namespace DotNetSdk.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free loopback port, and makes clients and valid requests for it.
    /// </summary>
    public class PayGatewayFixture : IAsyncLifetime
    {
        private WebApplication _gateway;

        /// <summary>
        /// Read after StartAsync, when the address holds the port actually bound rather than 0.
        /// </summary>
        public string BaseAddress => _gateway.Urls.First();

        public Task InitializeAsync()
        {
            _gateway = PayGatewayApp.Create(new[] { "--urls", "http://127.0.0.1:0" });
            return _gateway.StartAsync();
        }

        /// <summary>
        /// WebApplication gives a ValueTask, and AsTask turns it into the Task that IAsyncLifetime
        /// asks for.
        /// </summary>
        public Task DisposeAsync() => _gateway.DisposeAsync().AsTask();

        /// <summary>
        /// Builds a new client on every call, which the caller must dispose.
        /// </summary>
        public LantevexApiClient Client() => new LantevexApiClient(new LantevexApiClientConfiguration
        {
            AccessKey = " test-access-key ",
            SecretKey = "test-secret-key",
            Version = "1",
            Environment = "DEV",
            BaseAddress = BaseAddress
        });

        /// <summary>
        /// Uses the day-first pattern and a future time; ValidationTests expects SE0001 for another
        /// pattern and SE0024 for a past time.
        /// </summary>
        private static string NextWeek => DateTime.UtcNow.AddDays(7).ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);

        private static CallbackParameters Callback(string referenceNo) =>
            new CallbackParameters("https://shop.example.com/paid", "https://shop.example.com/failed", referenceNo, "Order", null, "https://shop.example.com/callback");

        public static CreatePaymentLinkRequest LinkRequest(string referenceNo)
        {
            var request = new CreatePaymentLinkRequest("M100", "Concert tickets", "Two seats", 120.5, 1.5, "INV100", currency: "USD")
            {
                ExpireOn = NextWeek,
                CallbackParameters = Callback(referenceNo)
            };
            request.AddCustomer(new PaymentLinkCustomerRequest("Ada", "Lovelace", "ada@example.com", "4155550100"));
            request.AddCustomer(new PaymentLinkCustomerRequest("Alan", "Turing", "alan@example.com", "4155550101"));
            return request;
        }

        public static CreateQRCodeRequest QRCodeRequest(string referenceNo)
        {
            var request = new CreateQRCodeRequest("M100", "Coffee", "One cup", 4.2, 0, "INV101", currency: "EUR")
            {
                ExpireOn = NextWeek,
                CallbackParameters = Callback(referenceNo)
            };
            request.Customers.Add(new PaymentLinkCustomerRequest("Grace", "Hopper", "grace@example.com", "4155550102"));
            return request;
        }
    }
}
