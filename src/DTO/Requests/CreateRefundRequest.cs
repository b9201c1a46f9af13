/*
 * Carries the fields of a refund call. Nothing is checked or defaulted, so strings start null and
 * Amount starts at 0.
 */
namespace DotNetSdk.DTO.Requests
{
    public class CreateRefundRequest
    {
        public string MerchantId { get; set; }
        public string TransactionId { get; set; }
        public string OrderId { get; set; }
        public double Amount { get; set; }
        public string Remarks { get; set; }
        public string ParentId { get; set; }
        public string Currency { get; set; }
        public string AuthCode { get; set; }
    }
}
