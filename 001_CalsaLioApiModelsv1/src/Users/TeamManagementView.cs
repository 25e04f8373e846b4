namespace CalsaLio.Api.Models.v1.Users;

/// <summary>
/// Grid row for one user under a manager.
/// </summary>
public class TeamManagementView : UserSummary
{
    public long ManagerId { get; set; }
}
