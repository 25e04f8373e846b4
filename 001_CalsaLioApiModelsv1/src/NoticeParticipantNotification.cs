/*
 * Tracks one notification for a notice participant step: its type, the email, phone or address
 * used, subject or SMS text, and send, delivery, open, click and completion state with error text
 * and attempts.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeParticipantNotification
{
    public Guid NoticeParticipantNotificationId { get; set; }
    public Guid NoticeParticipantStepId { get; set; } = Guid.Empty;
    public Guid? NotificationFileId { get; set; }
    public string NotificationType { get; set; } = "";
    /// <summary>
    /// The three contact ids are nullable, so a notification can carry only the ones it uses.
    /// </summary>
    public Guid? ParticipantEmailId { get; set; }
    public Guid? ParticipantPhoneId { get; set; }
    public Guid? ParticipantAddressId { get; set; }
    public string EmailSubject { get; set; } = "";
    public string SmsText { get; set; } = "";
    public bool Sent { get; set; }
    /// <summary>
    /// All event dates default to 1 January 1900; Sent and Completed are separate flags, not
    /// derived from SentOn or CompletedOn.
    /// </summary>
    public DateTime SentOn { get; set; } = new(1900, 1, 1);
    public string DeliveryStatus { get; set; } = "";
    public DateTime DeliveredOn { get; set; } = new(1900, 1, 1);
    public DateTime ClickedOn { get; set; } = new(1900, 1, 1);
    public DateTime OpenedOn { get; set; } = new(1900, 1, 1);
    public bool Completed { get; set; }
    public DateTime CompletedOn { get; set; } = new(1900, 1, 1);
    /// <summary>
    /// EmailId, SmsId and MailId are nullable, one per channel, and stay null until set.
    /// </summary>
    public Guid? EmailId { get; set; }
    public Guid? SmsId { get; set; }
    public Guid? MailId { get; set; }
    public string ErrorMsg { get; set; } = "";
    public int Attempts { get; set; }
    public string Status { get; set; } = "";
}
