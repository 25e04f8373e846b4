/*
 * Groups a plan's contact roles. Single roles are preset to empty AccountUserPlanRole objects and
 * multi-person roles to empty lists, so no member is null after construction. Each role entry
 * names an account, a user and a plan service provider id, and that id defaults to Guid.Empty.
 */
namespace CalsaLio.Api.Models.v1.OutputModels {
    public class PlanContactsViewModel {
        public AccountUserPlanRole PlanSponsor { get; set; } = new AccountUserPlanRole();
        public List<AccountUserPlanRole> PlanAdministrators { get; set; } = new List<AccountUserPlanRole>();
        public AccountUserPlanRole CampaignApprover { get; set; } = new AccountUserPlanRole();
        public AccountUserPlanRole AccountHelp { get; set; } = new AccountUserPlanRole();
        public List<AccountUserPlanRole> ReportingContacts { get; set; } = new List<AccountUserPlanRole>();
        public List<AccountUserPlanRole> BillingContacts { get; set; } = new List<AccountUserPlanRole>();
    }

    public class AccountUserPlanRole {
        public long AccountId { get; set; }
        public long UserId { get; set; }
        public Guid PlanServiceProviderId { get; set; } = Guid.Empty;
    }
}
