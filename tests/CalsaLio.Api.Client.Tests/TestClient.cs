/*
 * Test support that builds the client through its own service registration and swaps only the
 * primary HTTP handler for a RecordingHandler. Create returns the client with that handler; a test
 * sets Status or Answer, calls the client, then reads Last or calls AssertSent to check the
 * request.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.ServiceCollectionExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace CalsaLio.Api.Client.Tests;

/// <summary>
/// One request as it reached the network end.
/// </summary>
public record SentRequest(string Method, string Url, Dictionary<string, string> Headers, string? Body)
{
    /// <summary>
    /// Throws when Body is null or is not JSON.
    /// </summary>
    public JsonNode Json => JsonNode.Parse(Body!)!;
}

/// <summary>
/// Stands in for the network: records each request and answers with the status and body given.
/// </summary>
public class RecordingHandler : HttpMessageHandler
{
    public List<SentRequest> Requests { get; } = new();
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
    public string Answer { get; set; } = "null";
    /// <summary>
    /// Throws when no request has been recorded yet.
    /// </summary>
    public SentRequest Last => Requests[^1];

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Only request headers are kept, not content headers such as Content-Type; a header with
        // two values "a" and "b" is stored as "a,b".
        var headers = request.Headers.ToDictionary(header => header.Key, header => string.Join(",", header.Value));
        var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add(new SentRequest(request.Method.Method, request.RequestUri!.ToString(), headers, body));
        // Every reply carries Answer as its JSON body, whatever Status is.
        return new HttpResponseMessage(Status) { Content = new StringContent(Answer, Encoding.UTF8, "application/json") };
    }
}

/// <summary>
/// Builds the client the way a caller does, with only the network end replaced.
/// </summary>
public static class TestClient
{
    public static (IApiClient Api, RecordingHandler Handler) Create(string answer = "null",
        string baseUrl = "http://backend.test/", string applicationId = "app-1")
    {
        var handler = new RecordingHandler { Answer = answer };
        var services = new ServiceCollection();
        services.AddCalsaLioApiClient(baseUrl, applicationId);
        // Sends the typed IHttpService client's requests to the recording handler instead of the
        // network.
        services.AddHttpClient<IHttpService, HttpService>().ConfigurePrimaryHttpMessageHandler(() => handler);
        var scope = services.BuildServiceProvider().CreateScope();
        return (scope.ServiceProvider.GetRequiredService<IApiClient>(), handler);
    }

    public static void AssertSent(this RecordingHandler handler, string method, string path)
    {
        Assert.Equal(method, handler.Last.Method);
        // The expected URL assumes the default baseUrl, so it matches only clients created with
        // that base URL.
        Assert.Equal("http://backend.test/api/v1/" + path, handler.Last.Url);
    }
}
