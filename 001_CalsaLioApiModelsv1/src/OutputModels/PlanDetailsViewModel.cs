/*
 * Flat plan record holding a name plus long ids for the company and each linked provider. Any id
 * left unset stays zero, and the name defaults to empty.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class PlanDetailsViewModel
    {
        public long PlanId { get; set; }
        public string PlanName { get; set; } = string.Empty;
        public long CompanyId { get; set; }
        public long AdvisorId { get; set; }
        public long Recordkeeper { get; set; }
        public long TpaId { get; set; }
        public long FiduciaryId { get; set; }
        public long PeoId { get; set; }
        public long SmallBalanceProviderId { get; set; }
    }
}
