/*
 * Declares read-only asynchronous lookups of notice types: the full list, or one by long id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface INoticeTypes
    {
        Task<IEnumerable<Models.v1.NoticeType>> GetAll();
        Task<Models.v1.NoticeType> GetById(long noticeTypeId);
    }
}
