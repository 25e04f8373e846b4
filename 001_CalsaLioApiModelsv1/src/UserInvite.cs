/*
 * Records an invite for a user. Both Guids are fresh per instance, CreatedOn uses local time, and
 * AcceptOn starts at DateTime.MinValue.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class UserInvite
{
    public Guid UserInviteId { get; set; } = Guid.NewGuid();
    public DateTime CreatedOn { get; set; } = DateTime.Now;
    public DateTime AcceptOn { get; set; }
    public Guid InviteId { get; set; } = Guid.NewGuid();
    public long UserId { get; set; }
    public Guid? EmailId { get; set; }
}
