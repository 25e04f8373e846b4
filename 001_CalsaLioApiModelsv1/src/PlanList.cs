/*
 * Names a list within a plan. Tags holds Guid tag keys and starts as an empty list, never null.
 */
using System;
using System.Collections.Generic;

namespace CalsaLio.Api.Models.v1;

public class PlanList
{
    public Guid PlanListId { get; set; }
    public long PlanId { get; set; }
    public string Name { get; set; } = "";
    public DateTime CreatedOn { get; set; } = new DateTime(1900, 1, 1);
    
    public IEnumerable<Guid> Tags { get; set; } = new List<Guid>();
}
