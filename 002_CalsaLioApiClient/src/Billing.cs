/*
 * Requests the bill for one year and month through a GET and returns the body as a string; both
 * numbers go into the path unpadded, so month 3 becomes the segment "3".
 */
using System.Threading.Tasks;
namespace CalsaLio.Api.Client
{
    public class Billing : IBilling
    {
        private IHttpService _httpService;
        public Billing(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<string> Bill(int year, int month)
        {
            return await _httpService.Get<string>($"billing/bill/{year}/{month}");
        }
    }
}
