/*
 * Carries one error log entry with a numeric severity, the component that raised it, its message
 * and stack trace, and gets a fresh id and UTC time when built.
 */
namespace CalsaLio.Api.Models.v1;

public class ErrorLog
{
    /// <summary>
    /// Members start at 1 while Level is a plain int, so an entry whose Level is never set holds 0,
    /// which matches no member; store a member by casting, so (int)LevelEnum.Warning gives 3.
    /// </summary>
    public enum LevelEnum
    {
        Debug = 1,
        Info = 2,
        Warning = 3,
        Critical = 4
    }

    public int Level { get; set; }

    public Guid ErrorLogId { get; set; } = Guid.NewGuid();
    public DateTime Created { get; set; } = DateTime.UtcNow;
    public string Component { get; set; } = "";
    public string Message { get; set; } = "";
    public string StackTrace { get; set; } = "";
}
