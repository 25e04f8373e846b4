/*
 * Holds one outbound letter: recipient and sender postal addresses, the letter file and its URL,
 * schedule and send state, attempt count, cost and the remote API's response, plus the JSON error
 * shape that API returns.
 */
namespace CalsaLio.Api.Models.v1;

public class Mail
{
    public Guid MailId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// Starts as Guid.Empty, unlike MailId which gets a fresh GUID, so comparing with Guid.Empty
    /// tells whether a letter file was set.
    /// </summary>
    public Guid LetterFileId { get; set; } = Guid.Empty;
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long MailTypeId { get; set; }
    public string ToFirstName { get; set; } = "";
    public string ToLastName { get; set; } = "";
    public string ToAddressLine1 { get; set; } = "";
    public string ToAddressLine2 { get; set; } = "";
    public string ToCity { get; set; } = "";
    public string ToState { get; set; } = "";
    public string ToZip { get; set; } = "";
    public string FromName { get; set; } = "";
    public string FromAddressLine1 { get; set; } = "";
    public string FromAddressLine2 { get; set; } = "";
    public string FromCity { get; set; } = "";
    public string FromState { get; set; } = "";
    public string FromZip { get; set; } = "";
    public string FileUrl { get; set; } = "";
    /// <summary>
    /// Sent is a separate flag and is not derived from SentOn.
    /// </summary>
    public bool Sent { get; set; }
    /// <summary>
    /// MailOn defaults to the time of construction, while SentOn defaults to 1 January 1900.
    /// </summary>
    public DateTime MailOn { get; set; } = DateTime.UtcNow;
    public DateTime SentOn { get; set; } = new(1900, 1, 1);
    /// <summary>
    /// Starts at 0; nothing in this class increments it.
    /// </summary>
    public int Attempts { get; set; }
    public string LobId { get; set; } = "";
    public decimal Cost { get; set; }
    public string ApiResponseCode { get; set; } = "";
    public string ApiResponseMessage { get; set; } = "";
    public string Status { get; set; } = "";
    public string ErrorMsg { get; set; } = "";
}


/// <summary>
/// The JSON attributes map snake_case names onto these properties, so a body such as
/// {"error":{"message":"x","status_code":422,"code":"y"}} read as MailErrorResponse gives
/// Error.StatusCode 422 and Error.Code "y".
/// </summary>
public class MailError
    {
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        public string? Message { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("status_code")]
        public int StatusCode { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("code")]
        public string? Code { get; set; }
    }

    /// <summary>
    /// Wraps MailError under the top-level error key; Error stays null when the body lacks that
    /// key.
    /// </summary>
    public class MailErrorResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("error")]
        public MailError? Error { get; set; }
    }
