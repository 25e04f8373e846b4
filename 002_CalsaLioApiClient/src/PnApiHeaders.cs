/*
 * Holds the application id and bearer token; both start empty.
 */
using System;

namespace CalsaLio.Api.Client
{
    public class PnApiHeaders : IPnApiHeaders
    {
        public string ApplicationId { get; set; } = "";

        public string Token { get; set; } = "";
    }
}
