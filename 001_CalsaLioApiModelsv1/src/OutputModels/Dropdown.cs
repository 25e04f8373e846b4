/*
 * Generic id and name pair whose members start at the default value of their types.
 */
namespace CalsaLio.Api.Models.v1.OutputModels
{
    public class Dropdown<T1, T2>
    {
        public T1? Id { get; set; }
        public T2? Name { get; set; }
    }
}
