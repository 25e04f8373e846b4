/*
 * Holds one notice type with its code, name, feature switches, day duration and Deleted flag.
 */
namespace CalsaLio.Api.Models.v1;

public class NoticeType
{
    public long NoticeTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    /// <summary>
    /// Both switches default to true, so a new NoticeType has them on unless set to false.
    /// </summary>
    public bool EscalationsEnabled { get; set; } = true;
    public bool ConfirmationsEnabled { get; set; } = true;
    public int NoticeAllowAddParticipantDayDuration { get; set; }
    public bool Deleted { get; set; }
}
