/*
 * Declares the asynchronous operations for CalsaLioType records: list all, find one by Guid, add,
 * update, and delete by record or by id alone. The per-plan query instead takes an int plan id and
 * returns CalsaLioTypeViewModel items.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface ICalsaLioTypes
    {
        Task<IEnumerable<CalsaLioType>> GetAll();
        Task<CalsaLioType> GetById(Guid noticeTypeId);
        Task<IEnumerable<CalsaLioTypeViewModel>> GetByPlanId(int PlanId);
        Task<CalsaLioType> Add(CalsaLioType CalsaLioType);
        Task<CalsaLioType> Update(CalsaLioType calsaLioType);
        Task Delete(CalsaLioType calsaLioType);
        Task Delete(Guid CalsaLioTypeId);
    }
}
