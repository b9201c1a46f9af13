/*
 * Lists the states of a payment link, numbered 0 (Created) to 4 (Paid).
 */
namespace DotNetSdk.Constants
{
    public enum LinkStatus
    {
        Created,
        Enabled,
        Disabled,
        Expired,
        Paid
    }
}
