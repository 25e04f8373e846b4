/*
 * Adds the linked step type, email type and file objects to Template.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class TemplateWithStepAndFile : Template
    {
        public StepType StepType { get; set; }
        public EmailType EmailType { get; set; }
        public File File { get; set; }
        /// <summary>
        /// This redeclaration has no initializer, so through this type CreatedOn starts at
        /// DateTime.MinValue and hides Template.CreatedOn.
        /// </summary>
        public DateTime CreatedOn { get; set; }

    }
}
