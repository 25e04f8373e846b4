/*
 * A named tag that gets a fresh Guid per instance; CreatedOn starts at UTC now and DeletedOn in
 * the year 1900.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Tag
{
    public Guid TagId { get; set; } = Guid.NewGuid();
    public string Name { get; set; } = "";
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public bool Deleted { get; set; }
    public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);
}
