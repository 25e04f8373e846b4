namespace CalsaLio.Api.Models.v1.ParticipantModels {
    /// <summary>
    /// One participant of an account's plans with their balances.
    /// </summary>
    public class PlanParticipantDetails {
        public long PlanId { get; set; }
        public string PlanName { get; set; } = string.Empty;
        public Guid ParticipantId { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public double? Balance { get; set; }
        public double? VestedBalance { get; set; }
    }
}
