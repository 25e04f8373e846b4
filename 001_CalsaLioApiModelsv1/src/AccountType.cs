/*
 * Lookup entry for an account type, with a code and a display name. Its creation time defaults to
 * a fixed placeholder rather than the current time.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountType
    {
        public long AccountTypeId { get; set; }
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Deleted { get; set; }
        public DateTime CreatedOn { get; set; } = new DateTime(1900, 1, 1);
    }
}
