/*
 * Holds four average timings as doubles, covering email, mail sending, mail generation and SMS.
 */
namespace CalsaLio.Api.Models.v1.OutputModels {
    public class PerformanceSummary {
        public double AvgTimeToSentEmail { get; set; }
        public double AvgTimeToSentMail { get; set; }
        public double AvgTimeToGenerateMail { get; set; }
        public double AvgTimeToSentSms { get; set; }
    }
}
