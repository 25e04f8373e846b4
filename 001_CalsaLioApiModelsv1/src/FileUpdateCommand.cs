/*
 * Carries new multipart content for a file; FileId defaults to a fresh random GUID, so it must be
 * set to name an existing file.
 */
using System.ComponentModel.DataAnnotations;

namespace CalsaLio.Api.Models.v1;

public class FileUpdateCommand
{
    public Guid FileId { get; set; } = Guid.NewGuid();
    public MultipartFormDataContent Content { get; set; } = new();
}
