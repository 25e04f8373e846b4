/*
 * A lookup row for step types by code and name; CreatedOn starts in the year 1900 and Deleted
 * starts false.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class StepType
    {
        public long StepTypeId { get; set; }

        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public DateTime CreatedOn { get; set; } = new DateTime(1900, 1, 1);
        public bool Deleted { get; set; }
        
    }
}
