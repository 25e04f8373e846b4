/*
 * Holds one participant's skip-trace result, keyed by Guid to SkipTrace and Participant, with
 * copied name, SSN, birth date and death date.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SkipTraceDetail
{
    public Guid SkipTraceDetailId { get; set; } = Guid.NewGuid();
    public Guid SkipTraceId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = new(1900, 1, 1);
    public string SSN { get; set; } = string.Empty;
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public DateTime DOB { get; set; } = new(1900, 1, 1);
    public DateTime DeceasedOn { get; set; } = new(1900, 1, 1);
    /// <summary>
    /// The three hit fields are plain strings; found emails and phones live in SkipTraceEmail and
    /// SkipTracePhone rows keyed by SkipTraceDetailId.
    /// </summary>
    public string PhoneHit { get; set; } = string.Empty;
    public string AddressHit { get; set; } = string.Empty;
    public string RelationHit { get; set; } = string.Empty;
}
