/*
 * Holds one template's body text, owning account, step type, and optional email, file and preview
 * links.
 */
using System;

namespace CalsaLio.Api.Models.v1;

public class Template
{
    public long TemplateId { get; set; }
    public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    public long AccountId { get; set; }
    public string Name { get; set; } = "";
    public string Value { get; set; } = "";
    public long StepTypeId { get; set; }
    /// <summary>
    /// FileId, EmailTypeId and both preview file ids are nullable, so a template can exist with
    /// only its Value text.
    /// </summary>
    public Guid? FileId { get; set; }
    public int? EmailTypeId { get; set; }
    public string EmailSubject { get; set; } = string.Empty;
    public string MergePreviewText { get; set; } = "";
    public Guid? MergePreviewFileId { get; set; }
    public Guid? LobLayoutPreviewFileId { get; set; }
    public long ModifiedBy { get; set; }
    public DateTime ModifiedOn { get; set; } = DateTime.UtcNow;
    public bool Deleted { get; set; }
    /// <summary>
    /// CreatedOn, ModifiedOn and DeletedOn all start at the UTC construction time, so Deleted
    /// rather than DeletedOn shows removal.
    /// </summary>
    public DateTime DeletedOn { get; set; } = DateTime.UtcNow;
}
