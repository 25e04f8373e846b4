/*
 * Records one password-restoration link for a user. ExpireOn is set three hours after construction
 * in UTC, so an instance built at 10:00 expires at 13:00.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class PasswordRestorationAttempt
{
    public Guid PasswordRestorationAttemptId { get; set; } = Guid.NewGuid();
    
    public long UserId { get; set; }
    public string UserLink { get; set; } = string.Empty;
    public DateTime ExpireOn { get; set; } = DateTime.UtcNow.AddHours(3);
    public DateTime UsedOn { get; set; } = new(1900, 1, 1);
   
}
