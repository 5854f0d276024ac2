/*
 * Shapes site messages for display. WebsiteMessageResponse is one message with optional channel
 * data and its read state. ChannelResponse carries the channel's labels, type and color.
 * PaginatedListResponse wraps one page of any item type together with its totals.
 */
namespace Web.Rcl.Dto.Message
{
    public class WebsiteMessageResponse
    {
        public Guid Id { get; set; }

        public Guid ChannelId { get; set; }

        public ChannelResponse? Channel { get; set; }

        public Guid UserId { get; set; }

        public DateTimeOffset SendTime { get; set; }

        public string SendTimeStr
        {
            get
            {
                // DateTime drops the offset and keeps the clock time as stored. The host's current
                // UTC offset is then added in whole hours only. So 08:00 shows as 16:00 on a UTC+8
                // host, and a UTC+5:30 host adds just 5 hours.
                var vDate = SendTime.DateTime;
                vDate = vDate.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours);
                return vDate.ToString("yyyy/MM/dd HH:mm");
            }
        }

        public bool IsRead { get; set; }

        public DateTimeOffset? ReadTime { get; set; }

        public string Title { get; set; } = string.Empty;

        public string Content { get; set; } = string.Empty;

        public string LinkUrl { get; set; } = string.Empty;

        public string Abstract { get; set; } = string.Empty;

        public Guid PrevId { get; set; }

        public Guid NextId { get; set; }
    }

    public class ChannelResponse
    {
        public string DisplayName { get; set; } = string.Empty;

        public string Code { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public ChannelTypes Type { get; set; }

        public string Color { get; set; } = string.Empty;
    }

    public class PaginatedListResponse<T>
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public long Total { get; set; }

        public int TotalPages { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public List<T> Result { get; set; }
    }
}
