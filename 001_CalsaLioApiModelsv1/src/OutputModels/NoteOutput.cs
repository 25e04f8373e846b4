/*
 * Extends a note with its creating user, preset to a new User, and an optional attachment.
 */
namespace CalsaLio.Api.Models.v1.OutputModels {
    public class NoteOutput : Note {
        public User UserCreatedBy { get; set; } = new User();
        public File? Attachment { get; set; }
    }
}
