// Creates a payment link with two customers and a QR code, looks the link's payment up by id and by
// reference number, refunds it, and prints each result. The first argument is the gateway's address.
using System;
using System.Globalization;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using DotNetSdk.Services;

// The client is disposed when the top-level statements finish; args[0] must be given, since an
// empty argument list throws IndexOutOfRangeException before any call is made.
using var client = new LantevexApiClient(new LantevexApiClientConfiguration
{
    AccessKey = "example-access-key",
    SecretKey = "example-secret-key",
    Version = "1",
    Environment = "DEV",
    BaseAddress = args[0]
});
// Seven days ahead in the day-first pattern dd-MM-yyyy HH:mm:ss, formatted with the invariant
// culture so the machine's locale cannot change the separators; both requests share it.
var expireOn = DateTime.UtcNow.AddDays(7).ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
// A reference number from the current UTC time to the second, so two runs within one second build
// the same value.
var referenceNo = "ORDER" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);

// The callback parameters carry referenceNo, which the lookup by reference number below uses to
// find this link's payment.
var linkRequest = new CreatePaymentLinkRequest("M100", "Concert tickets", "Two seats", 120.50, 0, "INV100", currency: "USD")
{
    ExpireOn = expireOn,
    CallbackParameters = new CallbackParameters("https://shop.example.com/paid", "https://shop.example.com/failed", referenceNo, "Order", null, "https://shop.example.com/callback")
};
linkRequest.AddCustomer(new PaymentLinkCustomerRequest("Ada", "Lovelace", "ada@example.com", "4155550100"));
linkRequest.AddCustomer(new PaymentLinkCustomerRequest("Alan", "Turing", "alan@example.com", "4155550101"));
// The returned PaymentId is a string, and the lookup by id and the refund below both reuse it.
var link = await client.CreatePaymentLink(linkRequest);
Console.WriteLine($"Payment link: {link.PaymentLink} (PaymentId {link.PaymentId})");

// The QR request's reference number is referenceNo with QR appended, so the lookup by reference
// number below can only match the link's payment.
var qrRequest = new CreateQRCodeRequest("M100", "Coffee", "One cup", 4.20, 0, "INV101", currency: "USD")
{
    ExpireOn = expireOn,
    CallbackParameters = new CallbackParameters("https://shop.example.com/paid", "https://shop.example.com/failed", referenceNo + "QR", "Order", null, "https://shop.example.com/callback")
};
qrRequest.Customers.Add(new PaymentLinkCustomerRequest("Grace", "Hopper", "grace@example.com", "4155550102"));
var qrCode = await client.CreatePaymentQRCode(qrRequest);
Console.WriteLine($"QR code: {qrCode.QRCode} (PaymentId {qrCode.PaymentId})");

// Looks up the link's payment, not the QR code's, by the PaymentId that the create call returned.
var byId = await client.GetPaymentStatusByTransactionId(link.PaymentId);
Console.WriteLine($"By id: PaymentId {byId.PaymentId}, {byId.PaymentStatus}");
var byReference = await client.GetPaymentStatusByReferenceId(referenceNo);
Console.WriteLine($"By reference number {referenceNo}: PaymentId {byReference.PaymentId}, {byReference.PaymentStatus}, {byReference.Amount} {byReference.Currency}");

// Refunds the whole 120.50 against the link's PaymentId, reusing the reference number as OrderId.
var refund = await client.CreateRefund(new CreateRefundRequest { MerchantId = "M100", TransactionId = link.PaymentId, OrderId = referenceNo, Amount = 120.50, Currency = "USD", Remarks = "Customer cancelled" });
Console.WriteLine($"Refund: PaymentId {refund.PaymentId}, {refund.OrderAmount} {refund.Currency}");
