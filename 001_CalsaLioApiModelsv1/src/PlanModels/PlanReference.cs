namespace CalsaLio.Api.Models.v1.PlanModels {
    public class PlanReference {
        public long PlanId { get; set; }

        // NOTE: Incoming data can be null.  Use string.Empty if unknown.
        public string Name { get; set; } = string.Empty;
    }
}
