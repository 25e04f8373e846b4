/*
 * Holds one encoding file type: an int id, a code, a name and a Deleted flag.
 */
namespace CalsaLio.Api.Models.v1;

public class EncodingFileType
{
    public int EncodingFileTypeId { get; set; }
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
    public bool Deleted { get; set; }

}
