namespace CalsaLio.Api.Models.v1.CreationalModels
{
    /// <summary>
    /// A new participant with its first address, phone and e-mail.
    /// </summary>
    public class ParticipantCreation : Participant
    {
        public ParticipantAddress ParticipantAddress { get; set; } = new ParticipantAddress();
        public ParticipantPhone ParticipantPhone { get; set; } = new ParticipantPhone();
        public ParticipantEmail ParticipantEmail { get; set; } = new ParticipantEmail();
    }
}
