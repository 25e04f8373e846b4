/*
 * Pairs a notice id with a participant id, both as Guids.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
     public class SBRNoticeParticipantRequestModel
    {
        public Guid NoticeId { get; set; }
        public Guid ParticipantId { get; set; }
    }
}
