/*
 * Holds one SBR notice record: the participant's SSN, name and postal address, source and tracer
 * id, plan and rollover provider ids, the notice, participant and mail it links to, statuses, wait
 * expiry, balance and flags. SBRNoticeView adds the account id.
 */
using System.ComponentModel.DataAnnotations;

namespace CalsaLio.Api.Models.v1;

public class SBRNotice
{
    /// <summary>
    /// SBRNoticeId and ProviderId have no initializer, so they are Guid.Empty until set, and
    /// CreatedOn is DateTime.MinValue.
    /// </summary>
    public Guid SBRNoticeId { get; set; }
    public Guid? SearchResultId { get; set; }
    public Guid? SftpDocumentId { get; set; }
    public string ParticipantAction { get; set; } = string.Empty;
    public string SSN { get; set; } = string.Empty;
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public string AddressLine1 { get; set; } = string.Empty;
    public string AddressLine2 { get; set; } = string.Empty;
    public string City { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
    public string Zip { get; set; } = string.Empty;
    public string Source { get; set; } = string.Empty;
    public string? RequestTracerId { get; set; }
    public long? PlanId { get; set; }
    public string SkippedReason { get; set; } = string.Empty;
    public string RolloverProviderPlanId { get; set; } = string.Empty;
    public Guid? NoticeId { get; set; }
    public Guid? ParticipantId { get; set; }
    public string NoticeStatus { get; set; } = string.Empty;
    public Guid? MailId { get; set; }
    public DateTime CreatedOn { get; set; }
    public string? DeliveryStatus { get; set; }
    /// <summary>
    /// WaitExpiresOn is nullable and IsExpired is a stored flag; nothing here compares either with
    /// the current time.
    /// </summary>
    public DateTime? WaitExpiresOn { get; set; }
    public bool IsExpired { get; set; } = false;
    public double? Balance { get; set; }
    public bool IsEmployee { get; set; } = false;
    public bool IsDeleted { get; set; } = false;
    public bool IsParticipantDataUpdated { get; set; } = false;
    public bool Skipped { get; set; } = false;
    /// <summary>
    /// Attemps starts at 0; nothing in this class increments it.
    /// </summary>
    public int Attemps { get; set; } = 0;
    public Guid ProviderId { get; set; }
}

/// <summary>
/// Inherits every SBRNotice field and adds only AccountId, a long.
/// </summary>
public class SBRNoticeView : SBRNotice
{
    public long AccountId { get; set; }
}
