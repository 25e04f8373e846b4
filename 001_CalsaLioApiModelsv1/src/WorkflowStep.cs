/*
 * Configures one workflow step. Each new step gets a new Guid and the UTC creation time, Order
 * starts at 1, and Trigger, CanEscalate and NotConfirmed default to fixed code strings. TemplateId
 * is nullable, so a step may have no template. The boolean flags choose whether additional email,
 * phone or address data and abbreviated content are used. Further flags decide whether valid,
 * invalid or unconfirmed additional data may be accepted.
 */
namespace CalsaLio.Api.Models.v1
{
    public class WorkflowStep
    {
        public Guid WorkflowStepId { get; set; } = Guid.NewGuid();
        public long WorkflowId { get; set; }
        public string WorkflowStepName { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public int Order { get; set; } = 1;
        public long RecipientTypeId { get; set; }
        public long StepTypeId { get; set; }
        public long? TemplateId { get; set; }
        public string Trigger { get; set; } = "MW";
        public bool RequiresApprovalToStart { get; set; }
        public long WaitMinutes { get; set; }
        public bool ConfirmOnLinkClick { get; set; }
        public string CanEscalate { get; set; } = "CANESCALATE.ALL";
        public string NotConfirmed { get; set; } = "CONFIRM.NOT.CONFIRMED";
        public int EmploymentStatusFilterTypeId { get; set; }

        public string EmailType { get; set; } = string.Empty;

        public bool UseAdditionalEmail { get; set; }

        public bool UseAdditionalPhone { get; set; }

        public bool UseAdditionalAddress { get; set; }

        public bool UseAbbreviatedContent { get; set; }

        public bool AllowUseValidAdditionalData { get; set; }

        public bool AllowUseInValidAdditionalData { get; set; }

        public bool AllowUseNotConfirmedAdditionalData { get; set; }
        public bool Deleted { get; set; }
    }
}
