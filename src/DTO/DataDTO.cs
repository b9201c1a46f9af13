/*
 * Defines the numeric codes used in payment requests and transaction responses for status,
 * processing method, channel, operation type and response mode. Several enums set explicit start
 * values, so the numbers sent or received do not always match a member's position in the list.
 */
using System;

namespace DotNetSdk.DTO
{
    public enum PaymentStatus
    {
        Created,
        Posted,
        Authorized,
        Pending,
        Cancelled,
        Failed,
        Decliend,
        /// <summary>
        /// Explicit values leave gaps: Decliend is 6, RefundAttempted is 9, then Refunded 10,
        /// VoidAttempted 11, Voided 12; Success jumps to 16 and the rest count on to Disputed at
        /// 29, so 7, 8 and 13 to 15 have no name.
        /// </summary>
        RefundAttempted=9,
        Refunded,
        VoidAttempted,
        Voided,
        Success = 16,
        Denied,
        Hold,
        RefundFailed,
        PartialRefundAttempted,
        PartiallyRefunded,
        UserCancelled,
        Expired,
        SettlementFailed,
        Approved,
        RefundReversal,
        Chargeback,
        ChargebackReversal,
        Disputed
    }

    public enum ProcessMethod
    {
        NotDefined,
        CardNotPresent,
        CardPresent,
        UPI,
        NetBanking,
        Visa,
        MasterCard,
        Rupay,
        Wallets,
        PayNow
    }

    public enum ChannelType
    {
        /// <summary>
        /// Counting starts at 1 (NotDefined) and ends at 9 (PayNow), so the default value 0 is not
        /// a named member.
        /// </summary>
        NotDefined = 1,
        ACH,
        CreditCard,
        DebitCard,
        RTP,
        UPI,
        NB,
        Wallets,
        PayNow
    }

    public enum OperationType
    {
        Sale,
        VerifyOnly,
        ForceSale,
        Refund,
        PreAuth,
        Capture,
        Void
    }

    public enum RequestPayResponseType
    {
        OnScreen,
        CallBack
    }
    /// <summary>
    /// Has the same members in the same order as LinkStatus, so both give Created 0 through Paid 4.
    /// </summary>
    public enum PaymentLinkStatus
    {
        Created,
        Enabled,
        Disabled,
        Expired,
        Paid
    }
}
