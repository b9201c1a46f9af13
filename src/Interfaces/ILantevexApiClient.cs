/*
 * Declares the five asynchronous gateway operations the client offers: creating payment links, QR
 * codes and refunds, and looking up a transaction by payment id or by reference number. Each
 * returns a task of its matching response type.
 */
using System.Threading.Tasks;
using DotNetSdk.DTO.Requests;
using DotNetSdk.DTO.Responses;

namespace DotNetSdk.Interfaces
{
    public interface ILantevexApiClient
    {
        Task<CreatePaymentLinkResponse> CreatePaymentLink(CreatePaymentLinkRequest createPaymentLinkRequest);
        Task<CreateRefundResponse> CreateRefund(CreateRefundRequest createRefundRequest);
        Task<GetTransactionByIdResponse> GetPaymentStatusByTransactionId(string id);
        /// <summary>
        /// Returns the richer GetTransactionByRefNoResponse, so a lookup by reference yields more
        /// fields than a lookup by id.
        /// </summary>
        Task<GetTransactionByRefNoResponse> GetPaymentStatusByReferenceId(string refNo);  
        Task<CreateQRCodeResponse> CreatePaymentQRCode(CreateQRCodeRequest createQRCodeRequest);
    }
}
