/*
 * Named census template owned by an account. Each new instance gets a fresh random id and a UTC
 * creation time when it is constructed.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountCensusTemplate
    {
        public Guid AccountCensusTemplateId { get; set; } = Guid.NewGuid();
        public long AccountId { get; set; }
        public string Name { get; set; } = "";
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        
    }
}
