/*
 * Delivery channel: MsgSenders.NazwaTypu maps sms to "SMS" and any other value to "E-Mail".
 */
namespace Common.Enums
{
    public enum TypWysylki
    {
        sms,
        email
    }
}
