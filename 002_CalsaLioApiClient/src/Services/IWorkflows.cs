/*
 * Asynchronous contract for Workflow records keyed by long, their WorkflowStep children, and
 * WorkflowType lookups. Steps are read per workflow id but are added and updated as standalone
 * WorkflowStep objects. A paged grid read comes with a count that takes the same
 * WorkflowFilterModel.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.Radzen;
using CalsaLio.Api.Models.v1.Workflows;

namespace CalsaLio.Api.Client.Services;

public interface IWorkflows
{
  Task<IEnumerable<Workflow>> GetAll();
  Task<Workflow> GetById(long workflowId);
  Task<Workflow> Add(Workflow workflow);
  Task<Workflow> Update(Workflow workflow);
  Task Delete(long workflowId);
  Task Delete(Workflow workflow);

  Task<IEnumerable<WorkflowStep>> GetSteps(long workflowId);
  Task<WorkflowStep> AddStep(WorkflowStep step);
  Task<WorkflowStep> UpdateStep(WorkflowStep step);

  /// <summary>
  /// Defaults return the first 25 rows with no filter.
  /// </summary>
  Task<RzDataGrid<WorkflowDataGridModel>> GetDataGrid(int skip = 0, int take = 25, WorkflowFilterModel filter = null);

  Task<int> GetDataGridCount(WorkflowFilterModel filter = null);

  Task<IEnumerable<WorkflowType>> GetWorkflowTypes();

  Task<WorkflowType> GetWorkflowType(long WorkFlowTypeId);

  Task<IEnumerable<Workflow>> GetByWorkflowTypeId(long WorkFlowTypeId);

  Task<IEnumerable<Workflow>> GetByWorkflowTypeAndAcoountId(long WorkFlowTypeId, long AccountId);
}
