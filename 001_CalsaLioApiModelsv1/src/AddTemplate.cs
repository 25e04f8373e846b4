using System;

namespace CalsaLio.Api.Models.v1
{
    /// <summary>
    /// Template creation request; the server gives the new template its id.
    /// </summary>
    public class AddTemplate
    {
        public long AccountId { get; set; }
        public long StepTypeId { get; set; }

        public string Name { get; set; } = "";
        public string Value { get; set; } = "";

        /// <summary>
        /// Null means no file is attached to the template.
        /// </summary>
        public Guid? FileId { get; set; } = null;

        public int EmailTypeId { get; set; }
        /// <summary>
        /// Only relevant when the template is an email.
        /// </summary>
        public string EmailSubject { get; set; } = string.Empty;
    }
}
