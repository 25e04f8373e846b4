/*
 * Filter models that carry optional ranges plus id or status lists. Several expose NormalizeModel,
 * which swaps a lower and upper bound in place when both are set and the lower exceeds the upper,
 * so callers should invoke it before reading the bounds. Each such method only touches the pairs
 * it names. Models without that method keep their bounds exactly as given. List properties with an
 * initializer start as empty lists, while lists declared nullable may be null.
 */
using System.Collections.Generic;

namespace CalsaLio.Api.Models.v1.Commands
{
    /// <summary>
    /// Account filter: the type id list starts empty and both count ranges are optional.
    /// </summary>
    public class AccountsFilterModel
    {
        public List<long> AccountTypeIds { get; set; } = new List<long>();
        public int? MinContactsNumber { get; set; }
        public int? MaxContactsNumber { get; set; }
        public int? MinAssociatedPlansNumber { get; set; }
        public int? MaxAssociatedPlansNumber { get; set; }
        /// <summary>
        /// Swaps each reversed pair in place. A lifted comparison on int? is false when either side
        /// is null, so a pair with one bound missing is left alone; for example Min=10, Max=3
        /// becomes Min=3, Max=10, while Min=5, Max=5 is unchanged.
        /// </summary>
        public void NormalizeModel()
        {
            if (MinContactsNumber > MaxContactsNumber && MinContactsNumber != null && MaxContactsNumber != null)
            {
                // The old minimum is held in a local first, because the next assignment would
                // otherwise overwrite it before it reaches the maximum.
                var minNum = MinContactsNumber.Value;
                MinContactsNumber = MaxContactsNumber;
                MaxContactsNumber = minNum;
            }
            if (MinAssociatedPlansNumber > MaxAssociatedPlansNumber && MinAssociatedPlansNumber != null && MaxAssociatedPlansNumber != null)
            {
                var minNum = MinAssociatedPlansNumber.Value;
                MinAssociatedPlansNumber = MaxAssociatedPlansNumber;
                MaxAssociatedPlansNumber = minNum;
            }
        }
    }

    /// <summary>
    /// Campaign filter. StatusValue defaults to the code string Campaign.All, and
    /// RecordKeeperPlanIds is a single nullable string rather than a list.
    /// </summary>
    public class CampaignsFilterModel
    {
        public List<string> Statuses { get; set; } = new List<string>();
        public List<string> CurrentStepNames { get; set; } = new List<string>();
        public DateTime? MinStartOn { get; set; }
        public DateTime? MaxStartOn { get; set; }
        public long? PrimaryAccountId { get; set; }
        public long? RecordKeeperId { get; set; }
        public string? RecordKeeperPlanIds { get; set; }
        public string StatusValue { get; set; } = "Campaign.All";
        public bool? IsClient { get; set; }
        public int? MinParticipantsNumber { get; set; }
        public int? MaxParticipantsNumber { get; set; }
        public int? MinConfirmedParticipantsNumber { get; set; }
        public int? MaxConfirmedParticipantsNumber { get; set; }
        public int? MinUnconfirmedParticipantsNumber { get; set; }
        public int? MaxUnconfirmedParticipantsNumber { get; set; }
        /// <summary>
        /// Normalizes the three participant-count ranges and the start date range; no other field
        /// is checked.
        /// </summary>
        public void NormalizeModel()
        {
            if (MinParticipantsNumber > MaxParticipantsNumber && MinParticipantsNumber != null && MaxParticipantsNumber != null)
            {
                var minNum = MinParticipantsNumber.Value;
                MinParticipantsNumber = MaxParticipantsNumber;
                MaxParticipantsNumber = minNum;
            }
            if (MinConfirmedParticipantsNumber > MaxConfirmedParticipantsNumber && MinConfirmedParticipantsNumber != null && MaxConfirmedParticipantsNumber != null)
            {
                var minNum = MinConfirmedParticipantsNumber.Value;
                MinConfirmedParticipantsNumber = MaxConfirmedParticipantsNumber;
                MaxConfirmedParticipantsNumber = minNum;
            }
            if (MinUnconfirmedParticipantsNumber > MaxUnconfirmedParticipantsNumber && MinUnconfirmedParticipantsNumber != null && MaxUnconfirmedParticipantsNumber != null)
            {
                var minNum = MinUnconfirmedParticipantsNumber.Value;
                MinUnconfirmedParticipantsNumber = MaxUnconfirmedParticipantsNumber;
                MaxUnconfirmedParticipantsNumber = minNum;
            }

            // Same swap for dates: a later MinStartOn and an earlier MaxStartOn trade places, and
            // their time parts move with them.
            if (MinStartOn > MaxStartOn && MinStartOn != null && MaxStartOn != null)
            {
                var minDate = MinStartOn.Value;
                MinStartOn = MaxStartOn;
                MaxStartOn = minDate;
            }
        }
    }

    /// <summary>
    /// Status and search text, both empty by default rather than null.
    /// </summary>
    public class FilterDataModel
    {
        public string StatusValue { get; set; } = string.Empty;
        public string SearchValue { get; set; } = string.Empty;

    }

    /// <summary>
    /// PlanIds may be null, which a reader can tell apart from an empty list.
    /// </summary>
    public class NoticesBounceBackReportFilter {
        public DateTime? MinActivityDate { get; set; }
        public DateTime? MaxActivityDate { get; set; }
        public List<long>? PlanIds { get; set; }
        public long? AccountId { get; set; }

        /// <summary>
        /// Swaps the activity date bounds only when both are set and the minimum is later than the
        /// maximum.
        /// </summary>
        public void NormalizeModel() {
            if (MinActivityDate > MaxActivityDate && MinActivityDate != null && MaxActivityDate != null) {
                var minActivity = MinActivityDate.Value;
                MinActivityDate = MaxActivityDate;
                MaxActivityDate = minActivity;
            }
        }
    }

    /// <summary>
    /// Notice filter. PlanId is a plain long that defaults to zero, and every boolean flag defaults
    /// to false.
    /// </summary>
    public class NoticesFilterModel
    {
        public List<string> Statuses { get; set; } = new List<string>();
        public DateTime? MinCreatedOn { get; set; }
        public DateTime? MaxCreatedOn { get; set; }
        public DateTime? MinNoticeDate { get; set; }
        public DateTime? MaxNoticeDate { get; set; }
        public long? PrimaryAccountId { get; set; }
        public long? RecordKeeperId { get; set; }
        public bool NoticeReadyForApproval { get; set; }
        public bool NoticeArchive { get; set; }
        public bool NoticesWithoutVideos { get; set; }
        public bool NoticesWithoutParticipants { get; set; }
        public bool NoticesWithoutWorkflow { get; set; }
        public long PlanId { get; set; }

        /// <summary>
        /// Normalizes the created-on and notice-date ranges independently, so fixing one reversed
        /// pair leaves the other as it was.
        /// </summary>
        public void NormalizeModel()
        {
            if(MinCreatedOn > MaxCreatedOn && MinCreatedOn != null && MaxCreatedOn != null)
            {
                var minDate = MinCreatedOn.Value; 
                MinCreatedOn =  MaxCreatedOn;
                MaxCreatedOn = minDate;
            }

            if(MinNoticeDate > MaxNoticeDate && MinNoticeDate != null && MaxNoticeDate != null)
            {
                var minDate = MinNoticeDate.Value; 
                MinNoticeDate =  MaxNoticeDate;
                MaxNoticeDate = minDate;
            }
        }
    }

    /// <summary>
    /// Has no NormalizeModel, so a MinBalance greater than MaxBalance is kept as given;
    /// isExactMatch defaults to false.
    /// </summary>
    public class ParticipantFilterModel
    {
        public string SearchValue { get; set; } = string.Empty;
        public List<long>? PlanIds { get; set; }
        public string StatusValue { get; set; } = string.Empty;
        public long? MinBalance { get; set; }
        public long? MaxBalance { get; set; }
        public bool isExactMatch { get; set; } = false;
    }

    public class PlanFilterModel
    {
        public int? MinParticipantsNumber { get; set; }
        public int? MaxParticipantsNumber { get; set; }
        public int? MinExEmployeeNumber { get; set; }
        public int? MaxExEmployeeNumber { get; set; }
        public int? MinConfirmationPercent { get; set; }
        public int? MaxConfirmationPercent { get; set; }
        /// <summary>
        /// Applies the same swap to the participant, ex-employee and confirmation-percent ranges;
        /// for example MinConfirmationPercent=80 and MaxConfirmationPercent=20 become 20 and 80.
        /// Values are only reordered, never clamped to a range.
        /// </summary>
        public void NormalizeModel()
        {
            if (MinParticipantsNumber > MaxParticipantsNumber && MinParticipantsNumber != null && MaxParticipantsNumber != null)
            {
                var minNum = MinParticipantsNumber.Value;
                MinParticipantsNumber = MaxParticipantsNumber;
                MaxParticipantsNumber = minNum;
            }

            if (MinExEmployeeNumber > MaxExEmployeeNumber && MinExEmployeeNumber != null && MaxExEmployeeNumber != null)
            {
                var minNum = MinExEmployeeNumber.Value;
                MinExEmployeeNumber = MaxExEmployeeNumber;
                MaxExEmployeeNumber = minNum;
            }

            if (MinConfirmationPercent > MaxConfirmationPercent && MinConfirmationPercent != null && MaxConfirmationPercent != null)
            {
                var minNum = MinConfirmationPercent.Value;
                MinConfirmationPercent = MaxConfirmationPercent;
                MaxConfirmationPercent = minNum;
            }
        }
    }

    /// <summary>
    /// All four fields are non-nullable and default to zero, so an unset Month or Year reads as 0.
    /// </summary>
    public class SummaryInvoicesFilter
    {
        public long BillingCycleId { get; set; }
        public long InvoiceAccountId { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
    }

    /// <summary>
    /// Every member is nullable, so each criterion may be absent.
    /// </summary>
    public class TemplateFilterModel
    {
        public List<long>? AccountIds { get; set; }
        public List<long>? StepTypeIds { get; set; }
        public string? Name { get; set; }
    }

    /// <summary>
    /// Each search string is nullable, so any of them may be left unset.
    /// </summary>
    public class UserFilterModel
    {
        public string? FullNameSearch { get; set; }
        public string? EmailSearch { get; set; }
        public string? PhoneSearch { get; set; }
    }

    public class WorkflowFilterModel
    {
        public string? Name { get; set; }
        public List<long>? AccountIds { get; set; }
    }
}
