/*
 * Flat grid row that joins a workflow with its account name and its workflow type code and name.
 * Strings default to empty and CreatedOn to DateTime.MinValue.
 */
namespace CalsaLio.Api.Models.v1.Workflows {
    public class WorkflowDataGridModel {
        public long AccountId { get; set; }
        public string AccountName { get; set; } = string.Empty;
        public long WorkflowId { get; set; }
        public string WorkflowName { get; set; } = string.Empty;
        public string WorkFlowTypeCode { get; set; } = string.Empty;
        public string WorkFlowTypeName { get; set; } = string.Empty;
        public DateTime CreatedOn { get; set; }
        public bool IsEDelivery { get; set; }
    }
}
