/*
 * Carries an application id and a token as two settable strings.
 */
using System;
using System.Net.Http;

namespace CalsaLio.Api.Client
{
    public interface IPnApiHeaders
    {
        string ApplicationId { get; set; }
        string Token { get; set; }
    }
}
