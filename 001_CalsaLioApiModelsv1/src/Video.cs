/*
 * Links a video URL and language to a notice; both strings default to empty.
 */
namespace CalsaLio.Api.Models.v1 {
    public class Video {
        public Guid VideoId { get; set; }
        public Guid NoticeId { get; set; }
        public string Url { get; set; } = "";
        public string Language { get; set; } = "";
    }
}
