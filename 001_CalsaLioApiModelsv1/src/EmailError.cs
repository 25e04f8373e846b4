using System.Text.Json.Serialization;

namespace CalsaLio.Api.Models.v1;

/// <summary>
/// One entry of the email service's "errors" list.
/// </summary>
public class EmailError
{
    [JsonPropertyName("message")]
    public string? Message { get; set; }

    [JsonPropertyName("field")]
    public string? Field { get; set; }
}
