/*
 * Holds one email found for a skip-trace detail row. CreatedOn uses local time (DateTime.Now),
 * while the first-seen and last-seen dates start in the year 1900.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SkipTraceEmail
{
    public Guid SkiptraceEmailId { get; set; } = Guid.NewGuid();
    public Guid SkipTraceDetailId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string Email { get; set; } = string.Empty;
    public DateTime FirstSeenOn { get; set; } = new(1900, 1, 1);
    public DateTime LastSeenOn { get; set; } = new(1900, 1, 1);
}
