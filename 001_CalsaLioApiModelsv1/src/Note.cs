/*
 * Holds one note on a participant with its text, author, optional attachment and Deleted flag; the
 * ids default to Guid.Empty and CreatedOn to 1 January 1900, so nothing is filled in when built.
 */
namespace CalsaLio.Api.Models.v1;

public class Note
{
    public Guid NoteId { get; set; } = Guid.Empty;
    public Guid ParticipantId { get; set; }  = Guid.Empty;
    public DateTime CreatedOn { get; set; } = new(1900, 1, 1);
    public long CreatedBy { get; set; }
    public string Text { get; set; }  = string.Empty;
    public Guid? AttachmentId { get; set; } = null;
    public bool Deleted { get; set; }
}
