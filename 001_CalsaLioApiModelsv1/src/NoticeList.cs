/*
 * Extends a notice with plan, account, record keeper and notice type names, participant and
 * confirmation counts, page count and PDF check results.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeList : Notice
{
    public string PlanName { get; set; } = string.Empty;
    public string PrimaryAccount { get; set; } = string.Empty;
    public string RecordKeeper { get; set; } = string.Empty;
    public string NoticeTypeName { get; set; } = string.Empty;
    public int ParticipantCount { get; set; }
    public int PlanParticipantCount { get; set; }
    public int ConfirmationCount { get; set; }
    /// <summary>
    /// These flags are plain bool here, not nullable as in File, so they cannot hold an unset
    /// state.
    /// </summary>
    public bool AreFontsEmbedded { get; set; }
    public bool ArePagesUniformSize { get; set; }
    public bool ArePagesUSLetterSize { get; set; }
    public bool IsPdfBlank { get; set; }
    public long? PrimaryAccountId { get; set; }
    public long? RecordKeeperId { get; set; }
    public int? PageCount { get; set; }
    /// <summary>
    /// The new modifier hides Notice.IsTest: a value set through a NoticeList reference is not seen
    /// by code that handles the object as a Notice, and the other way round.
    /// </summary>
    public new bool IsTest { get; set; }
}
