/*
 * Carries one participant address, tied to its owner through ParticipantId; every text field
 * starts empty rather than null.
 */
using System;

namespace CalsaLio.Api.Models.v1;

/// <summary>
/// One postal address for a participant; a participant may own several.
/// </summary>
public class ParticipantAddress
{
    public Guid ParticipantAddressId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; } = Guid.Empty;
    /// <summary>
    /// Set from the UTC clock when the object is built, so a value read from JSON, when present,
    /// replaces it.
    /// </summary>
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public string Source { get; set; } = string.Empty;
    public string AddressLine1 { get; set; } = string.Empty;
    public string AddressLine2 { get; set; } = string.Empty;
    public string City { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
    public string Zip { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
}
