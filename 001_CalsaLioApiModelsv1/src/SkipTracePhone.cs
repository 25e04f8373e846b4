/*
 * Holds one phone found for a skip-trace detail row, with a free-text PhoneType. CreatedOn uses
 * local time, while the first-seen and last-seen dates start in the year 1900.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SkipTracePhone
{
    public Guid SkiptracePhoneId { get; set; } = Guid.NewGuid();
    public Guid SkipTraceDetailId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string Phone { get; set; } = string.Empty;
    public string PhoneType { get; set; } = string.Empty;
    public DateTime FirstSeenOn { get; set; } = new(1900, 1, 1);
    public DateTime LastSeenOn { get; set; } = new(1900, 1, 1);
}
