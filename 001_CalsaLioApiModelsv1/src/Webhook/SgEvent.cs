/*
 * Webhook event record whose property names are kept lower-case with underscores. The name @event
 * escapes the C# keyword, so that property's name is event. String members default to empty, while
 * timestamp and attempt are longs.
 */
namespace CalsaLio.Api.Models.v1.Webhook {
    public class SgEvent
    {
        public string email { get; set; } = string.Empty;
        public long timestamp { get; set; }
        public long attempt { get; set; }
        public string @event { get; set; } = string.Empty;
        public string sg_event_id { get; set; } = string.Empty;
        public string sg_message_id { get; set; } = string.Empty; 
        public string response { get; set; } = string.Empty;
        public string useragent { get; set; } = string.Empty;
        public string ip { get; set; } = string.Empty;
        public string url { get; set; } = string.Empty;
        public string reason { get; set; } = string.Empty;
        public string status { get; set; } = string.Empty;
    }
}
