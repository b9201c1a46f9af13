/*
 * Holds the relative request paths for the gateway API; the brace segments, such as {id} and
 * {referenceNumber}, are placeholders the caller must replace before sending.
 */
namespace DotNetSdk.Constants
{
    public static class ApiEndPoints
    {
        public const string CreatePaymentLinkEndpoint = "api/paymentlinks";
        public const string CreateRefundEndpoint = "api/refunds";
        public const string GetTransactionStatusById = "api/payments/{id}";
        public const string GetTransactionStatusByRefNo = "api/payments/refno/{referenceNumber}";
        public const string CreateQRCodeEndpoint = "api/paymentqrcodes";
    }
}
