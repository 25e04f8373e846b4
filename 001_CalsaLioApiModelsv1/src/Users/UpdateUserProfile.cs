namespace CalsaLio.Api.Models.v1.Users;

/// <summary>
/// The profile fields a user may change on their own.
/// </summary>
public class UpdateUserProfile
{
    public long UserId { get; set; }
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string Suffix { get; set; } = "";
    public string Title { get; set; } = "";
    public string OfficePhone { get; set; } = "";
    public string CellPhone { get; set; } = "";
    public long TimezoneId { get; set; }
    public Guid? ProfilePictureId { get; set; }
}
