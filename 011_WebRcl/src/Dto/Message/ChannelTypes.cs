/*
 * Numbering starts at 1, so the default value 0 matches no member.
 */
namespace Web.Rcl.Dto.Message
{
    public enum ChannelTypes
    {
        Sms=1,
        Email=2,
        WebsiteMessage=3
    }
}
