using System;

namespace CalsaLio.Api.Models.v1;

/// <summary>
/// One phone number for a participant; a participant may own several.
/// </summary>
public class ParticipantPhone
{
    public Guid ParticipantPhoneId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public string Source { get; set; } = string.Empty;
    public string Phone { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
}
