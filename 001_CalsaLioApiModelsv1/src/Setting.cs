namespace CalsaLio.Api.Models.v1;

/// <summary>
/// One application setting, looked up by id or by Code.
/// </summary>
public class Setting
{
    public long SettingId { get; set; }
    public string Code { get; set; } = "";
    public string Value { get; set; } = "";
}
