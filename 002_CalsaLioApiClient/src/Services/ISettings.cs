/*
 * Asynchronous contract for reading and changing Setting records, looked up either by their long
 * id or by a string code.
 */
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client.Services;

public interface ISettings
{
  Task<IEnumerable<Setting>> GetAll();
  Task<Setting> GetById(long SettingId);
  Task<Setting> Add(Setting setting);
  Task<Setting> Update(Setting setting);
  Task Delete(long SettingId);
  Task<Setting> GetbyCode(string Code);
}
