namespace DotNetSdk.DTO.Responses
{
    /// <summary>
    /// Holds the gateway's reply to a refund request. IsError and the message fields report the
    /// outcome, and the remaining fields describe the refunded order and its processing.
    /// </summary>
    public class CreateRefundResponse
    {
        public string OrderId { get; set; }
        public double OrderAmount { get; set; }
        /// <summary>
        /// A plain bool that is false until set, so a reply without this field reads as success
        /// unless ErrorMessage or ResponseCode is also checked.
        /// </summary>
        public bool IsError { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        public string ErrorMessage { get; set; }
        public string PaymentId { get; set; }
        public string ApprovalCode { get; set; }
        public string PaymentMode { get; set; }
        public bool IsRedirect { get; set; }
        public string QRCode { get; set; }
        public string Currency { get; set; }
        public string AuthenticationId { get; set; }
        public string ProcessorStatus { get; set; }
        public string ProcessorResponse { get; set; }
        public double SurchargeAmount { get; set; }

    }
}
