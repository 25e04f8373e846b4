/*
 * Call record for one participant at a call center. It is created with a fresh id, a UTC timestamp
 * and Completed set to false.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class Call
    {
        public Guid CallId { get; set; } = Guid.NewGuid();
        public Guid ParticipantId { get; set; } = Guid.Empty;
        public string CallCenter { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public bool Completed { get; set; }
    }
}
