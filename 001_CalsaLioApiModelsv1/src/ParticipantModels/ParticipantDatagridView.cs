/*
 * Flat grid row of participant, plan and account fields. Strings default to empty and AddedOn to 1
 * January 1900. Email is the exception: it has no default, so it stays null until set. Balances
 * are nullable doubles, so a missing balance can be told apart from zero.
 */
namespace CalsaLio.Api.Models.v1.ParticipantModels {
    public class ParticipantDatagridView
    {
        public long PlanId { get; set; }
        public Guid ParticipantId { get; set; } = Guid.Empty;
        public string FirstName { get; set; } = string.Empty;
        public string MiddleName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public bool IsEmployee { get; set; }
        public DateTime AddedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool ShouldNotice { get; set; }
        public string PlanName { get; set; } = string.Empty;
        public string PrimaryAccount { get; set; } = string.Empty;
        public double? Balance { get; set; }
        public double? VestedBalance { get; set; }
        public string Email { get; set; }
        public long AccountId { get; set; }
        public bool IsClient { get; set; }
    }
}
