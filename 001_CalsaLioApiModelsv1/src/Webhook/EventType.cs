/*
 * Holds lower-case id and resource strings, each defaulting to empty.
 */
namespace CalsaLio.Api.Models.v1.Webhook {
    public class EventType 
    {
        public string id { get; set; } = string.Empty;

        public string resource { get; set; } = string.Empty;
    }
}
