/*
 * Holds one time zone with its Windows and IANA ids and display names. BaseUtcOffset is text in
 * hours:minutes:seconds form and defaults to six hours behind UTC; Available starts false.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Timezone
{
    public long TimezoneId { get; set; } 
    public DateTime Created { get; set; } = DateTime.UtcNow;
    public string WindowsId { get; set; } = "";
    public string IanaId { get; set; } = "";
    public string DisplayName { get; set; } = "";
    public string StandardName { get; set; } = "";
    public string DaylightName { get; set; } = "";
    public string BaseUtcOffset { get; set; } = "-06:00:00";
    public bool SupportsDaylightSavingTime { get; set; } = true;
    public bool Available { get; set; }
}
