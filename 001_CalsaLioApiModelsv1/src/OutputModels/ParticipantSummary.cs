/*
 * Extends a participant with a plan that has no default and with SSN, phone and email strings that
 * default to empty.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class ParticipantSummary : Participant
    {
        public Plan Plan { get; set; }
        public string SSNAsString { get; set; } = string.Empty;
        public string PhoneFromCensusFile { get; set; } = string.Empty;
        public string EmailFromCensusFile { get; set; } = string.Empty;
    }
}
