/*
 * Attaches one file to one email by id. The attachment id is generated fresh, and the other two
 * ids start as Guid.Empty.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class EmailAttachment
    {
        public Guid EmailAttachmentId { get; set; } = Guid.NewGuid();
        public Guid EmailId { get; set; } = Guid.Empty;
        public Guid FileId { get; set; } = Guid.Empty;
    }
}
