/*
 * Configuration and run state of one step in a campaign: its type, trigger, template, skip-trace
 * link, recipient type, order, wait time, approval and escalation settings, content options, and
 * rules for additional contact data. Defaults give a fresh id, a UTC creation time, and
 * placeholder start, started and completion times. Each boolean state starts false, except the
 * three Allow flags and ConfirmOnLinkClick, which start true.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CampaignStep
    {        
        public Guid CampaignStepId { get; set; } = Guid.NewGuid();
        public long CampaignId { get; set; }        
        public string CampaignStepName { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;

        public long StepTypeId { get; set; } = 0;
        public string Status { get; set; } = "";

        public string Trigger { get; set; } = "MW";

        public DateTime StartOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime StartedOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime CompletedOn { get; set; } = new DateTime(1900, 1, 1);
        public long? TemplateId { get; set; } 
        public Guid? SkipTraceId { get; set; }
        public long RecipientTypeId { get; set; }
        /// <summary>
        /// Position of this step among the campaign's steps, held as a plain int. No uniqueness or
        /// range is enforced in this class.
        /// </summary>
        public int Order { get; set; }            

        public bool RequiresApprovalToStart { get; set; } = false;

        public bool ManualTriggerStartConfirmed { get; set; } = false;

        /// <summary>
        /// CanEscalate and NotConfirmed hold dotted string codes rather than enums. Any string is
        /// accepted, so any comparison must match the exact text.
        /// </summary>
        public string CanEscalate { get; set; } = "CANESCALATE.ALL";

        public long WaitMinutes { get; set; } = 0;

        public bool Started { get; set; } = false;

        public bool Completed { get; set; } = false;

        public string NotConfirmed { get; set; } = "CONFIRM.NOT.CONFIRMED";

        public bool ConfirmOnLinkClick { get; set; } = true;

        public int EmploymentStatusFilterTypeId { get; set; } = 20002;

        public bool UseAdditionalEmail { get; set; } = false;

        public bool UseAdditionalPhone { get; set; } = false;

        public bool UseAdditionalAddress { get; set; } = false;

        public bool UseAbbreviatedContent { get; set; } = false;

        public bool AllowUseValidAdditionalData { get; set; } = true;

        public bool AllowUseInValidAdditionalData { get; set; } = true;

        public bool AllowUseNotConfirmedAdditionalData { get; set; } = true;
        public bool IsForceComplete { get; set; } = false;

        public bool Deleted { get; set; } = false;

        public bool ParticipantStepsCreated { get; set; } = false;
    }
}
