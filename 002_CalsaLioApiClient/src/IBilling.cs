/*
 * Declares one asynchronous billing call for a given year and month, returning a string.
 */
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IBilling
    {
        Task<string> Bill(int year, int month);        
    }
}
