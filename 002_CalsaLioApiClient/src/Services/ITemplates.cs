/*
 * Asynchronous contract for Template records keyed by long, where adds and updates take separate
 * AddTemplate and UpdateTemplate shapes.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface ITemplates
{
  Task<IEnumerable<Template>> GetAll();
  /// <summary>
  /// Returns TemplateWithStepAndFile items instead of plain Template.
  /// </summary>
  Task<IEnumerable<TemplateWithStepAndFile>> GetAllExtended();
  Task<Template> GetById(long templateId);
  Task<Template> Add(AddTemplate template);
  Task<Template> Update(UpdateTemplate template);
  Task Delete(long templateId);
  Task Delete(Template template);
}
