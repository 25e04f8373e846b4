/*
 * Pairs a data sequence with a count; Count is set separately and is not derived from Data.
 */
namespace CalsaLio.Api.Models.v1.Radzen {
    public class RzDataGrid<T> where T : class {
        public IEnumerable<T> Data { get; set; }
        public int Count { get; set; }
    }
}
