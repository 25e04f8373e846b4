/*
 * Holds one plan's identity, contact details, links to service-provider accounts, billing amounts,
 * and notice and escalation defaults. Most provider ids are nullable and are paired with a string
 * field that holds that provider's own plan id, which starts empty. CreatedOn, ModifiedOn and
 * DeletedOn all start at the UTC construction time.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Plan
{
    public long PlanId { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long ModifiedBy { get; set; }
    /// <summary>
    /// Text fields start as empty strings rather than null, so reading them needs no null check.
    /// </summary>
    public string LogoUrl { get; set; } = "";
    public bool VideoSetting { get; set; } 
    public string Name { get; set; } = "";
    public string Address1 { get; set; } = "";
    public string Address2 { get; set; } = "";
    public string City { get; set; } = "";
    public string State { get; set; } = "";
    public string Zip{ get; set; } = "";
    public string Email { get; set; } = "";
    public string Phone { get; set; } = "";
    public string Website { get; set; } = "";
    public string EIN { get; set; } = "";
    public bool Deleted { get; set; }
    public bool IsClient{ get; set; }
    /// <summary>
    /// A null id means no account of that kind is linked. InvoiceAccountId and PrimaryAccountId
    /// have no paired plan-id string.
    /// </summary>
    public long? InvoiceAccountId { get; set; }
    public long? PrimaryAccountId { get; set; }
    public long? RecordKeeperId { get; set; }
    public long? AdvisorId { get; set; }
    public long? TpaId { get; set; }
    public long? FiduciaryId { get; set; }
    public long? PeoId { get; set; }
    public long? RolloverProviderId { get; set; }
    public string RecordKeeperPlanId { get; set; } = string.Empty;
    public string RecordKeeperProductId { get; set; } = string.Empty;
    public string RecordKeeperFeeId { get; set; } = string.Empty;
    /// <summary>
    /// The four amounts are decimal and start at 0; nothing in this type derives one amount from
    /// another.
    /// </summary>
    public decimal PerParticipantAmount { get; set; }
    public decimal PerPlanAmount { get; set; }
    public decimal EscalationAmount { get; set; }
    public decimal BeneficiarySearchAmount { get; set; }
    public bool EscalationApprovalRequired { get; set; }
    public DateTime ModifiedOn { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// Plan-level default; CalsaLioType can inherit or override it.
    /// </summary>
    public int NoticeAllowAddParticipantDayDuration { get; set; }
    /// <summary>
    /// DeletedOn starts at construction time even though Deleted starts false, so Deleted, not
    /// DeletedOn, tells whether the plan is removed.
    /// </summary>
    public DateTime DeletedOn { get; set; } = DateTime.UtcNow;
    public string BillingPeriod { get; set; } = string.Empty;
    public string BillingMethod { get; set; } = string.Empty;
    public string NoticeFromEmail { get; set; } = string.Empty;
    public string NoticeFromEmailName { get; set; } = string.Empty;
    public string ConfirmOn { get; set; } = string.Empty;
    /// <summary>
    /// EscalationMonthInterval starts at 0, and no range is enforced here.
    /// </summary>
    public int EscalationMonthInterval { get; set; }
    public long? EmailThankYouTemplateId { get; set; }
    public string ViewNoticeRequirements { get; set; } = string.Empty;
    /// <summary>
    /// EscalationsEnabled and InheritEmailSettingsFromPrimaryAccount start true; every other bool
    /// in Plan starts false.
    /// </summary>
    public bool EscalationsEnabled { get; set; } = true;
    public bool InheritEmailSettingsFromPrimaryAccount { get; set; } = true;
    public string TpaPlanId { get; set; } = string.Empty;
    public string FiduciaryPlanId { get; set; } = string.Empty;
    public string AdvisorPlanId { get; set; } = string.Empty;
    public string RolloverProviderPlanId { get; set; } = string.Empty;
    public string PeoPlanId { get; set; } = string.Empty;
}
