/*
 * Records one status report for a text message, keyed by the SmsSid and AccountSid strings;
 * SmsEventId starts as Guid.Empty and CreatedOn in the year 1900.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class SmsEvent 
{
    public Guid SmsEventId { get; set; } = Guid.Empty;
    public string AccountSid { get; set; } = string.Empty;
    public DateTime CreatedOn { get; set; } = new(1900, 1, 1);
    public string SmsStatus { get; set; } = string.Empty;
    public string SmsSid { get; set; } = string.Empty;
    public string FromPhone { get; set; } = string.Empty;
}
