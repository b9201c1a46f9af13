// Stand-in for the payment gateway, which can't be reached from here: the five routes that
// LantevexApiClient calls, kept in memory. It is not a gateway and checks no rule of one.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using DotNetSdk.DTO;
using DotNetSdk.DTO.Requests;
using DotNetSdk.DTO.Responses;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace PayGateway
{
    public static class PayGatewayApp
    {
        public static void Main(string[] args) => Create(args).Run();

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // Answers carry the field names of the response types, as the client sends its requests.
            builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            var payments = new ConcurrentDictionary<Guid, GetTransactionByRefNoResponse>();

            app.Use(async (context, next) =>
            {
                if (!context.Request.Headers.ContainsKey("X-Access-Key") || !context.Request.Headers.ContainsKey("X-Secret-Key"))
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                await next();
            });

            // The request's fields that the response type shares come back as sent; the link's own
            // fields are added, and a payment is recorded under its PaymentId.
            TResponse CreateLink<TResponse>(object request, HttpRequest http)
            {
                var answer = JsonSerializer.SerializeToNode(request).AsObject();
                var payment = new GetTransactionByRefNoResponse
                {
                    PaymentId = Guid.NewGuid(),
                    MerchantId = (string)answer["MerchantId"],
                    ReferenceNumber = (string)answer["CallbackParameters"]["ReferenceNo"],
                    Customer = answer["Customers"][0].Deserialize<PaymentCustomer>(),
                    PaymentStatus = PaymentStatus.Created,
                    OperationType = OperationType.Sale,
                    Amount = (double)answer["Amount"],
                    Currency = (string)answer["Currency"],
                    InvoiceNo = (string)answer["InvoiceNumber"],
                    CreatedOn = DateTime.UtcNow.ToString("o")
                };
                payments[payment.PaymentId] = payment;

                var paymentLink = $"{http.Scheme}://{http.Host}/pay/{payment.PaymentId}";
                answer["PaymentId"] = payment.PaymentId.ToString();
                answer["PaymentLink"] = paymentLink;
                answer["ShortLink"] = $"{http.Scheme}://{http.Host}/p/{payment.PaymentId:N}";
                answer["QRCode"] = paymentLink; // only CreateQRCodeResponse has this field
                answer["LinkStatus"] = (int)PaymentLinkStatus.Created;
                answer["CreatedOn"] = payment.CreatedOn;
                answer["PendingAmount"] = payment.Amount;
                return answer.Deserialize<TResponse>();
            }

            app.MapPost("/api/paymentlinks", (CreatePaymentLinkRequest request, HttpRequest http) => CreateLink<CreatePaymentLinkResponse>(request, http));
            app.MapPost("/api/paymentqrcodes", (CreateQRCodeRequest request, HttpRequest http) => CreateLink<CreateQRCodeResponse>(request, http));

            app.MapPost("/api/refunds", (CreateRefundRequest request) =>
            {
                if (!Guid.TryParse(request.TransactionId, out var saleId) || !payments.TryGetValue(saleId, out var sale))
                    return Results.NotFound($"No payment with TransactionId {request.TransactionId}.");

                var refund = new GetTransactionByRefNoResponse
                {
                    PaymentId = Guid.NewGuid(),
                    MerchantId = request.MerchantId,
                    Customer = sale.Customer,
                    OperationType = OperationType.Refund,
                    PaymentStatus = PaymentStatus.Refunded,
                    ReferenceTransactionId = saleId,
                    Amount = request.Amount,
                    Currency = request.Currency,
                    Remarks = request.Remarks,
                    CreatedOn = DateTime.UtcNow.ToString("o")
                };
                payments[refund.PaymentId] = refund;
                sale.PaymentStatus = PaymentStatus.Refunded;
                return Results.Ok(new CreateRefundResponse { OrderId = request.OrderId, OrderAmount = request.Amount, IsError = false, PaymentId = refund.PaymentId.ToString(), Currency = request.Currency });
            });

            app.MapGet("/api/payments/{id}", (string id) =>
                Guid.TryParse(id, out var paymentId) && payments.TryGetValue(paymentId, out var p)
                    ? Results.Ok(new GetTransactionByIdResponse
                    {
                        MerchantId = p.MerchantId,
                        Customer = p.Customer,
                        PaymentId = p.PaymentId,
                        ReferenceNumber = p.ReferenceNumber,
                        ReferenceTransactionId = p.ReferenceTransactionId,
                        PaymentStatus = p.PaymentStatus,
                        OperationType = p.OperationType,
                        Remarks = p.Remarks,
                        CreatedOn = DateTime.Parse(p.CreatedOn, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                        InvoiceNo = p.InvoiceNo,
                        Currency = p.Currency
                    })
                    : Results.NotFound($"No payment with id {id}."));

            app.MapGet("/api/payments/refno/{referenceNumber}", (string referenceNumber) =>
                payments.Values.FirstOrDefault(p => p.ReferenceNumber == referenceNumber) is { } payment
                    ? Results.Ok(payment)
                    : Results.NotFound($"No payment with reference number {referenceNumber}."));

            return app;
        }
    }
}
