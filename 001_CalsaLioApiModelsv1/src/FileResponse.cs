/*
 * Return shapes for a file with its name and type: FileResponse holds the content as bytes,
 * IntermediateFileResponse holds it as a string.
 */
namespace CalsaLio.Api.Models.v1;

public class FileResponse
{
    public string? FileName { get; set; }
    public byte[]? FileContent { get; set; }
    public FileType FileType { get; set; }
}

public class IntermediateFileResponse
    {
        public string? FileName { get; set; }
        public string? FileContent { get; set; }
        public FileType FileType { get; set; }
    }
