/*
 * Holds one text message with its delivery state and the response fields from the provider.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Sms
{
    /// <summary>
    /// SmsId starts as Guid.Empty, unlike the types here that call Guid.NewGuid, so a new instance
    /// has no id until one is assigned.
    /// </summary>
    public Guid SmsId { get; set; } = Guid.Empty;
    /// <summary>
    /// Sent starts false and SentOn starts in the year 1900, so a fresh instance reads as unsent.
    /// </summary>
    public bool Sent { get; set; } = false;
    public DateTime CreatedOn { get; set; } = new(1900, 1, 1);

    public string PhoneNumber { get; set; } = "";
    public string Message { get; set; } = "";
    public DateTime SentOn { get; set; } = new(1900, 1, 1);
    public int SmsTypeId { get; set; } = 0;
    /// <summary>
    /// Attempts and Cost both start at 0.
    /// </summary>
    public int Attempts { get; set; } = 0;
    public string TwMessageId { get; set; } = string.Empty;
    public string ApiResponseCode { get; set; } = "";
    public string ApiResponseMessage { get; set; } = "";
    public string Status { get; set; } = "";
    public string ErrorMsg { get; set; } = "";
    public decimal Cost { get; set; } = 0;
}
