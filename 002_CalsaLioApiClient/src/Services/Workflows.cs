/*
 * Client for workflow endpoints: CRUD on workflows, their steps, workflow types, and a paged data
 * grid with a matching count call. Each method builds a relative route and sends it through the
 * injected IHttpService. Step routes take the workflow id from the step itself, so a step must
 * carry its WorkflowId before AddStep or UpdateStep is called. The grid and count methods assemble
 * the same query from one filter, and changing only one of them would let a page and its total
 * disagree.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.Workflows;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public class Workflows : IWorkflows
    {
        private IHttpService _httpService;

        public Workflows(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<IEnumerable<Workflow>> GetAll()
        {
            return await _httpService.Get<IEnumerable<Workflow>>($"workflows");
        }

        public async Task<Workflow> GetById(long workflowId)
        {
            return await _httpService.Get<Workflow>($"workflows/{workflowId}");
        }

        public async Task<Workflow> Add(Workflow workflow)
        {
            return await _httpService.Post<Workflow>($"workflows", workflow);
        }

        public async Task<Workflow> Update(Workflow workflow)
        {
            return await _httpService.Put<Workflow>($"workflows", workflow);
        }

        public async Task Delete(long workflowId)
        {
            await _httpService.Delete<Workflow>($"workflows/{workflowId}");
        }

        public async Task Delete(Workflow workflow)
        {
            // Only WorkflowId is read, and a null workflow throws before any request.
            await Delete(workflow.WorkflowId);
        }

        public async Task<IEnumerable<WorkflowStep>> GetSteps(long workflowId)
        {
            return await _httpService.Get<IEnumerable<WorkflowStep>>($"workflows/{workflowId}/steps");
        }

        public async Task<WorkflowStep> AddStep(WorkflowStep step)
        {
            // For example, a step with WorkflowId 4 posts to "workflows/4/steps". A null step
            // throws before any request.
            return await _httpService.Post<WorkflowStep>($"workflows/{step.WorkflowId}/steps", step);
        }

        public async Task<WorkflowStep> UpdateStep(WorkflowStep step)
        {
            // Uses the same route as AddStep but with PUT, so the step's own WorkflowId again
            // picks the path.
            return await _httpService.Put<WorkflowStep>($"workflows/{step.WorkflowId}/steps", step);
        }
        public async Task<RzDataGrid<WorkflowDataGridModel>> GetDataGrid( int skip = 0, int take = 25, WorkflowFilterModel filter = null)
        {
            // Paging sits in the path; query text follows only when there is something to filter
            // on.
            StringBuilder sb = new StringBuilder($"workflows/GetGriddata/{skip}/{take}");
            if (filter != null)
            {
                // Unlike the user grids, '?' is added only when Name is set or AccountIds has at
                // least one entry, so an empty filter yields the bare path.
                if (filter.Name!=null|| (filter.AccountIds!=null&&filter.AccountIds.Any()))
                {
                    sb.Append('?');
                    if(filter.Name!=null)
                    {
                        // Name is URL-encoded, while account ids are written with their default
                        // formatting.
                        sb.Append($"Name={WebUtility.UrlEncode(filter.Name)}");
                    }
                    if(filter.AccountIds!=null&&filter.AccountIds.Any())
                    {
                        // Each id becomes its own repeated AccountIds pair. For example, Name "a
                        // b" with ids 3 and 4 gives "?Name=a+b&AccountIds=3&AccountIds=4", and
                        // with no name "?AccountIds=3&AccountIds=4".
                        foreach(var item in filter.AccountIds) 
                        {
                            // "&" is skipped only before the first id when there is no name.
                            if(filter.Name!=null||sb[sb.Length-1]!='?')
                            {
                                sb.Append('&');
                            }
                            sb.Append($"AccountIds={item}");
                        }
                    }
                }
            }
            return await _httpService.Get<RzDataGrid<WorkflowDataGridModel>>(sb.ToString());
        }
        public async Task<int> GetDataGridCount(WorkflowFilterModel filter = null)
        {
            // Uses the same query rules as GetDataGrid, with no paging segment because only the
            // total is requested.
            StringBuilder sb = new StringBuilder($"workflows/GetGriddata/count");
            if (filter != null)
            {
                if (filter.Name != null || (filter.AccountIds != null && filter.AccountIds.Any()))
                {
                    sb.Append('?');
                    if (filter.Name != null)
                    {
                        sb.Append($"Name={WebUtility.UrlEncode(filter.Name)}");
                    }
                    if (filter.AccountIds != null && filter.AccountIds.Any())
                    {
                        foreach (var item in filter.AccountIds)
                        {
                            // Once an id has been written the last character is no longer the '?',
                            // so every later id gets a leading '&'.
                            if (filter.Name != null || sb[sb.Length - 1] != '?')
                            {
                                sb.Append('&');
                            }
                            sb.Append($"AccountIds={item}");
                        }
                    }
                }
            }
            return await _httpService.Get<int>(sb.ToString());
        }
        public async Task<IEnumerable<WorkflowType>> GetWorkflowTypes()
        {
            return await _httpService.Get<IEnumerable<WorkflowType>>($"workflows/GetWorkflowTypes");
        }

        public async Task<WorkflowType> GetWorkflowType(long WorkFlowTypeId)
        {
            // Workflow types are read through sub-routes of "workflows" rather than a route of
            // their own.
            return await _httpService.Get<WorkflowType>($"workflows/GetWorkflowType/{WorkFlowTypeId}");
        }

        public async Task<IEnumerable<Workflow>> GetByWorkflowTypeId(long WorkFlowTypeId)
        {
            return await _httpService.Get<IEnumerable<Workflow>>($"workflows/GetByWorkflowTypeId/{WorkFlowTypeId}");
        }

        public async Task<IEnumerable<Workflow>> GetByWorkflowTypeAndAcoountId(long WorkFlowTypeId, long AccountId)
        {
            // The type id precedes the account id, matching the parameter order. For example, type
            // 2 and account 8 end the route with "/2/8".
            return await _httpService.Get<IEnumerable<Workflow>>($"workflows/GetByWorkflowTypeAndAcoountId/{WorkFlowTypeId}/{AccountId}");
        }
    }
}
