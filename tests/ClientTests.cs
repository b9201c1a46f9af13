/*
 * Drives each public call of LantevexApiClient over HTTP against the in-memory gateway that
 * PayGatewayFixture starts, and asserts on the parsed answers. xUnit builds one fixture for the
 * whole class, so payments that one test records stay in the gateway for the others. Each test
 * therefore uses its own reference number, which keeps lookups by reference number apart. Every
 * test makes its own client from the fixture and disposes it at the end.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using Xunit;

namespace DotNetSdk.Tests
{
    /// <summary>
    /// The five client calls, sent over HTTP to the gateway stand-in.
    /// </summary>
    public class ClientTests : IClassFixture<PayGatewayFixture>
    {
        private readonly PayGatewayFixture _gateway;

        public ClientTests(PayGatewayFixture gateway) => _gateway = gateway;

        [Fact]
        public async Task CreatePaymentLinkReturnsTheLinkOfTheRequest()
        {
            using var client = _gateway.Client();
            var link = await client.CreatePaymentLink(PayGatewayFixture.LinkRequest("REF-LINK"));

            Assert.Equal("Concert tickets", link.Title);
            Assert.Equal(new[] { "Ada", "Alan" }, link.Customers.Select(c => c.FirstName));
            // PendingAmount equals the request's amount of 120.5, because the gateway copies the
            // amount into it when the link is made.
            Assert.Equal(120.5, link.PendingAmount);
            Assert.Equal(PaymentLinkStatus.Created, link.LinkStatus);
            // The gateway builds the link from the request's scheme and host, which give the
            // fixture's BaseAddress, followed by /pay/ and the PaymentId.
            Assert.Equal($"{_gateway.BaseAddress}/pay/{link.PaymentId}", link.PaymentLink);

            // An address with a subdomain and a two-part ending such as co.uk must pass the
            // client's email check and come back unchanged.
            var subdomain = PayGatewayFixture.LinkRequest("REF-LINK-SUBDOMAIN");
            subdomain.Customers[0].Email = "ada@mail.example.co.uk";
            Assert.Equal("ada@mail.example.co.uk", (await client.CreatePaymentLink(subdomain)).Customers[0].Email);
            // A request from the parameterless constructor still accepts AddCustomer, and ends up
            // with exactly one customer.
            var bare = new CreatePaymentLinkRequest();
            bare.AddCustomer(new PaymentLinkCustomerRequest("Ada", "Lovelace", "ada@example.com", "4155550100"));
            Assert.Single(bare.Customers);
        }

        [Fact]
        public async Task CreatePaymentQRCodeReturnsTheQRCodeOfTheRequest()
        {
            using var client = _gateway.Client();
            var qrCode = await client.CreatePaymentQRCode(PayGatewayFixture.QRCodeRequest("REF-QR"));

            Assert.Equal("EUR", qrCode.Currency);
            Assert.Equal("Hopper", qrCode.Customers.Single().LastName);
            // The gateway sets QRCode to the payment link URL, which ends in the PaymentId, so the
            // id appears inside it.
            Assert.Contains(qrCode.PaymentId, qrCode.QRCode);
        }

        [Fact]
        public async Task CreateRefundRecordsTheRefundAndMarksTheSaleRefunded()
        {
            using var client = _gateway.Client();
            var link = await client.CreatePaymentLink(PayGatewayFixture.LinkRequest("REF-REFUND"));
            // A partial refund of 20 out of 120.5, which the gateway records as a new payment with
            // its own PaymentId.
            var refund = await client.CreateRefund(new CreateRefundRequest { MerchantId = "M100", TransactionId = link.PaymentId, OrderId = "REF-REFUND", Amount = 20, Currency = "USD", Remarks = "One seat cancelled" });

            Assert.False(refund.IsError);
            Assert.Equal(20, refund.OrderAmount);
            var recorded = await client.GetPaymentStatusByTransactionId(refund.PaymentId);
            Assert.Equal(OperationType.Refund, recorded.OperationType);
            Assert.Equal(Guid.Parse(link.PaymentId), recorded.ReferenceTransactionId);
            Assert.Equal(PaymentStatus.Refunded, (await client.GetPaymentStatusByTransactionId(link.PaymentId)).PaymentStatus);
            // A second refund against the sale already marked refunded, with no merchant, currency
            // or remarks, is still accepted.
            Assert.False((await client.CreateRefund(new CreateRefundRequest { TransactionId = link.PaymentId, OrderId = "REF-REFUND", Amount = 5 })).IsError);
        }

        [Fact]
        public async Task GetPaymentStatusByTransactionIdFindsTheSale()
        {
            using var client = _gateway.Client();
            var link = await client.CreatePaymentLink(PayGatewayFixture.LinkRequest("REF-BY-ID"));
            var payment = await client.GetPaymentStatusByTransactionId(link.PaymentId);

            Assert.Equal(Guid.Parse(link.PaymentId), payment.PaymentId);
            Assert.Equal("REF-BY-ID", payment.ReferenceNumber);
            Assert.Equal(OperationType.Sale, payment.OperationType);
            Assert.Equal(PaymentStatus.Created, payment.PaymentStatus);
            Assert.Equal("Ada", payment.Customer.FirstName);
        }

        [Fact]
        public async Task GetPaymentStatusByReferenceIdFindsTheSale()
        {
            using var client = _gateway.Client();
            var link = await client.CreatePaymentLink(PayGatewayFixture.LinkRequest("REF-BY-REFNO"));
            // The gateway returns the first payment with this reference number, so the reference
            // used here must not occur in any other test.
            var payment = await client.GetPaymentStatusByReferenceId("REF-BY-REFNO");

            Assert.Equal(Guid.Parse(link.PaymentId), payment.PaymentId);
            Assert.Equal(120.5, payment.Amount);
            Assert.Equal("INV100", payment.InvoiceNo);
        }

        [Fact]
        public async Task NonSuccessAnswersBecomeInvalidOperationException()
        {
            using var client = _gateway.Client();
            // A well-formed id that no payment has, so the lookup reaches the gateway and gets its
            // not-found answer, whose text includes the id.
            var unknown = Guid.NewGuid().ToString();

            var lookup = await Assert.ThrowsAsync<InvalidOperationException>(() => client.GetPaymentStatusByTransactionId(unknown));
            Assert.Contains(unknown, lookup.Message);
            var refund = await Assert.ThrowsAsync<InvalidOperationException>(() => client.CreateRefund(new CreateRefundRequest { TransactionId = unknown, OrderId = "O1", Amount = 1, Remarks = "" }));
            Assert.Contains(unknown, refund.Message);
        }
    }
}
