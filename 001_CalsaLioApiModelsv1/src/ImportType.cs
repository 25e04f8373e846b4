/*
 * Holds one import type: a long id, a code, a name and a Deleted flag.
 */
namespace CalsaLio.Api.Models.v1;

public class ImportType
{
    public long ImportTypeId { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool Deleted { get; set; }

}
