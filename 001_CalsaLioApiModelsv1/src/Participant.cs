/*
 * Describes one participant of a plan: identity, balances, notice channel preferences, employment
 * dates and free-form custom fields. Every DateTime starts in the year 1900 rather than at
 * DateTime.MinValue. Every bool except Deleted and IsEmployee starts true. Each new instance gets
 * a fresh ParticipantId.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Participant
{
    public Guid ParticipantId { get; set; } = Guid.NewGuid();
    public long PlanId { get; set; }
    public string FirstName { get; set; } = string.Empty;
    public string MiddleName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public DateTime DOB { get; set; } = new DateTime(1900, 1, 1);
    public string SSN { get; set; } = string.Empty;
    /// <summary>
    /// Both balances are nullable but start at 0.0, so null appears only when a caller or loader
    /// sets it.
    /// </summary>
    public double? Balance { get; set; } = 0.0;
    public double? VestedBalance { get; set; } = 0.0;
    /// <summary>
    /// The code keeps no link between ShouldNotice and the four per-channel flags below it, so each
    /// flag is set on its own.
    /// </summary>
    public bool ShouldNotice { get; set; } = true;
    public bool ShouldNoticeViaEmail { get; set; } = true;
    public bool ShouldNoticeViaSms { get; set; } = true;
    public bool ShouldNoticeViaFirstClassMail { get; set; } = true;
    public bool ShouldNoticeViaCertifiedMail { get; set; } = true;
    public bool IsEDelivery { get; set; } = true;
    public DateTime DeceasedOn { get; set; } = new DateTime(1900, 1, 1);
    public DateTime AddedOn { get; set; } = new DateTime(1900, 1, 1);
    public DateTime RemovedOn { get; set; } = new DateTime(1900, 1, 1);
    public bool Deleted { get; set; }
    public DateTime DeletedOn { get; set; } = new DateTime(1900, 1, 1);

    /// <summary>
    /// SsnLast4 is not computed from SSN, so the two can differ if only one is updated.
    /// </summary>
    public string SsnLast4 { get; set; } = string.Empty;
    public DateTime HiredDate { get; set; } = new DateTime(1900, 1, 1);
    public DateTime RehiredDate { get; set; } = new DateTime(1900, 1, 1);
    public DateTime TermDate { get; set; } = new DateTime(1900, 1, 1);
    public bool CanEscalate { get; set; } = true;
    public bool IsEnrolled { get; set; } = true;
    public bool IsEligible { get; set; } = true;
    public bool IsEmployee { get; set; }

    public string RecordKeeperParticipantId { get; set; } = string.Empty;
    public string CustomData1 { get; set; } = string.Empty;
    public string CustomData2 { get; set; } = string.Empty;
    public string CustomData3 { get; set; } = string.Empty;
    public string CustomData4 { get; set; } = string.Empty;
    public string CustomData5 { get; set; } = string.Empty;
    public string ParticipantCode { get; set; } = string.Empty;
}
