/*
 * Adds display fields to CalsaLioType; unlike the base strings, Code, WorkflowName and Name may be
 * null.
 */
namespace CalsaLio.Api.Models.v1
{
    public class CalsaLioTypeViewModel : CalsaLioType
    {
        public string? Code { get; set; }
        public string? WorkflowName { get; set; }
        public string? Name { get; set; }
        public bool Deleted { get; set; }
        
    }
}
