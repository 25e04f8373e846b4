/*
 * Three file formats, valued 0, 1 and 2 by declaration order.
 */
namespace CalsaLio.Api.Models.v1;

public enum FileType
{
    PDF,
    XLSX,
    CSV
}
