/*
 * Groups a plan id, a NoticeTypeId and two optional workflow ids with video, email, duration and
 * escalation settings that share their names with fields on Plan.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class CalsaLioType
{
    public Guid CalsaLioTypeId { get; set; }
    
    public long PlanId { get; set; }
    
    public long NoticeTypeId { get; set; }
    
    public long? WorkflowId { get; set; }
    
    public long? EscalationWorkflowId { get; set; }
    
    public bool VideoSetting { get; set; } 
    public bool IsTest { get; set; }
    public int NoticeAllowAddParticipantDayDuration { get; set; }
    
    public string NoticeFromEmail { get; set; } = string.Empty;
    public string NoticeFromEmailName { get; set; } = string.Empty;
    /// <summary>
    /// EscalationsEnabled and the three Inherit flags start true, while VideoSetting and IsTest
    /// start false and the day duration starts at 0.
    /// </summary>
    public bool EscalationsEnabled { get; set; } = true;
    public bool InheritVideoSettings { get; set; } = true;
    public bool InheritEmailSettings { get; set; } = true;
    public bool InheritDurationSettings { get; set; } = true;
}
