/*
 * Holds one email address for a participant, with data-annotation rules for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalsaLio.Api.Models.v1;

public class ParticipantEmail
{
    /// <summary>
    /// Both ids start as Guid.Empty, so a new instance has no identity or owner until they are
    /// assigned.
    /// </summary>
    public Guid ParticipantEmailId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public string Source { get; set; } = string.Empty;

    [EmailAddress(ErrorMessage = "Email is Not Valid")]
    public string Email { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    /// <summary>
    /// Required rejects empty strings by default, so an instance that keeps the default EmailType
    /// fails validation.
    /// </summary>
    [Required(ErrorMessage = "Email type is required")]
    public string EmailType { get; set; } = string.Empty;
}
