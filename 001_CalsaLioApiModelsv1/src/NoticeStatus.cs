/*
 * Notice states; NotApproved is 0 and Approved, declared last, is 6.
 */
namespace CalsaLio.Api.Models.v1;

public enum NoticeStatus
{
    NotApproved,
    Running,
    Paused,
    Stopped,
    Completed,
    Archived,
    Approved
}
