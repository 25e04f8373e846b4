/*
 * Workflow record in which CreatedOn defaults to the UTC time of construction and Name to an empty
 * string, so a new instance needs neither set.
 */
namespace CalsaLio.Api.Models.v1
{
    public class Workflow
    {
        public long WorkflowId { get; set; }
        public long WorkflowTypeId { get; set; }
        public long AccountId { get; set; }
        public string Name { get; set; } = "";
        public bool Deleted { get; set; }
        public bool IsEDelivery { get; set; }
        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;
    }
}
