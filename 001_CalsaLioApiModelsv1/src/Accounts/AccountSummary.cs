/*
 * Account summary data: id, name, account type, counts of users and plans, and creation time.
 */
namespace CalsaLio.Api.Models.v1.Accounts;

public class AccountSummary
{ 
    public long AccountId { get; set; }
    /// <summary>
    /// Strings default to empty, never null, until set.
    /// </summary>
    public string Name { get; set; } = "";
    public long AccountTypeId { get; set; }
    public string AccountTypeName { get; set; } = "";
    public int Users { get; set; }
    public int Plans { get; set; }
    public DateTime CreatedOn { get; set; }
}
