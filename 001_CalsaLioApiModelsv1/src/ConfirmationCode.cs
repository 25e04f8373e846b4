/*
 * Holds a code string with an expiry time. IsExpired is a stored flag, kept separately from
 * ExpiresOn and not derived from it.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class ConfirmationCode
    {        
        public Guid ConfirmationCodeId { get; set; } = Guid.NewGuid();
        public string Code { get; set; } = "";
        public bool IsExpired { get; set; } = false;
        public DateTime ExpiresOn { get; set; } = new DateTime(1900, 1, 1);
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    }
}
