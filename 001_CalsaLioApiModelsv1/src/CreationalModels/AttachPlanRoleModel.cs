/*
 * Extends the plan service provider model with a code string that defaults to empty.
 */
namespace CalsaLio.Api.Models.v1.CreationalModels
{
    public class AttachPlanRoleModel : PlanServiceProvider
    {
        public string Code { get; set; } = string.Empty;
    }
}
