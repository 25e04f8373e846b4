/*
 * One invoice row with its subscription, number, date, billing period, amounts, payment status,
 * plan and primary account names.
 */
namespace CalsaLio.Api.Models.v1;

public class InvoiceDetailView
{
    public Guid? SubscriptionId { get; set; }
    public long? InvoiceNo { get; set; }
    public DateTime InvoiceDate { get; set; }
    public string? BillingPeriod { get; set; }
    /// <summary>
    /// Total, Due and Paid are stored independently; nothing here computes Due from Total and Paid.
    /// </summary>
    public decimal Total { get; set; }
    public decimal Due { get; set; }
    public decimal Paid { get; set; }
    public string? PaymentStatus { get; set; }
    public string? PlanName { get; set; }
    public string? PrimaryAccountName { get; set; }
}
