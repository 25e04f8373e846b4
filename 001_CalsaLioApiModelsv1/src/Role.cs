/*
 * A lookup row for roles by code and name; unlike RecipientType and StepType, CreatedOn defaults
 * to the UTC construction time.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class Role
    {
        public long RoleId { get; set; }

        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public bool Deleted { get; set; }
        
    }
}
