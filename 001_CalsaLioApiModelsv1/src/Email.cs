/*
 * Outbound email record plus the error response shape returned by the email sending service. The
 * email holds the sender, recipient and subject, and either an inline body or a body file. It then
 * records the send result: provider message id, response code and message, status, error text,
 * attempt count and cost. SentOn starts at a fixed placeholder.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1
{
    public class Email
    {
        public Guid EmailId { get; set; } = Guid.NewGuid();
        public string From { get; set; } = "";

        public string FromName { get; set; } = "";
        public string To { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";

        public Guid? BodyFileId { get; set; } = null;
        public string SgMessageId { get; set; } = "";
        public bool Sent { get; set; }
        public DateTime SentOn { get; set; } = new DateTime(1900, 1, 1);
        public string ApiResponseCode { get; set; } = "";
        public string ApiResponseMessage { get; set; } = "";

        public string Status { get; set; } = "";
        public int EmailTypeId { get; set; }
        public string ErrorMsg { get; set; } = "";
        public int Attempts { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
        public decimal Cost { get; set; } = 0;
    }
    /// <summary>
    /// Shape for a JSON error body; System.Text.Json reads its "errors" array into Errors through
    /// the property name attribute.
    /// </summary>
    public class EmailErrorResponse
    {
        [JsonPropertyName("errors")]
        public List<EmailError> Errors { get; set; }
    }
}
