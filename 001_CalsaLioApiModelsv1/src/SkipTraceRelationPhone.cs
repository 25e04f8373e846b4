/*
 * Holds one phone tied to a skip-trace relation by SkipTraceRelationId; CreatedOn uses local
 * construction time.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SkipTraceRelationPhone
{
    public Guid SkipTraceRelationPhoneId { get; set; } = Guid.NewGuid();
    public Guid SkipTraceRelationId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public string Phone { get; set; } = string.Empty;
}
