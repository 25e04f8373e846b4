/*
 * Records one skip trace with optional request and response file ids, a status string and a manual
 * flag that starts false.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SkipTrace
{
    public Guid SkipTraceId { get; set; } = Guid.NewGuid();

    public Guid? RequestFileId { get; set; }
    public Guid? ResponseFileId { get; set; }

    public DateTime CreatedOn { get; set; } = new(1900, 1, 1);
    public string Status { get; set; } = "";

    public bool IsManual { get; set; } = false;
}
