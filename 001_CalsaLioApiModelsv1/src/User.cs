/*
 * Holds one user's profile, login state and optional external identity.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class User
{
    public long UserId { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;

    public long TimezoneId { get; set; }
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string Email { get; set; } = "";
    public string Password { get; set; } = "";
    public string ConfirmPassword { get; set; } = "";
    public string Salt { get; set; } = "";
    /// <summary>
    /// LoginAttempts starts at 0 and LoginLockExpiresOn starts at construction time, so a new
    /// user's lock has already passed by any later check.
    /// </summary>
    public int LoginAttempts { get; set; }
    /// <summary>
    /// This offset string is kept beside TimezoneId and starts empty rather than taking Timezone's
    /// default.
    /// </summary>
    public string BaseUtcOffset { get; set; } = string.Empty;
    public DateTime LoginLockExpiresOn { get; set; } = DateTime.UtcNow;
    public bool Deleted { get; set; }
    public DateTime LastLogin { get; set; } = DateTime.UtcNow;
    public string Suffix { get; set; } = string.Empty;
    public string OfficePhone { get; set; } = string.Empty;
    public string CellPhone { get; set; } = string.Empty;
    public Guid? ProfilePictureId { get; set; }
    /// <summary>
    /// AuthZeroId and ProfilePictureId are nullable; every other string starts empty, and DeletedOn
    /// alone starts in the year 1900.
    /// </summary>
    public string? AuthZeroId { get; set; }
    public string Title { get; set; } = string.Empty;
    public DateTime DeletedOn { get; set; } = new(1900, 1, 1);
}
