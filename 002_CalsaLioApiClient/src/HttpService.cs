/*
 * Sends JSON and file requests over one injected HttpClient and turns the replies into typed
 * objects, byte arrays, streams or decoded file lists. Each public method builds a request for its
 * verb and calls AddRequestHeaders, which reads the shared headers holder at that moment. It then
 * sets any body and hands the request to a private sender. Every path calls
 * EnsureSuccessStatusCode, so a non-2xx reply becomes an HttpRequestException before the body is
 * read. The service classes pass relative paths, so the HttpClient needs a BaseAddress.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using CalsaLio.Api.Models.v1;
using System.IO;
using System.Net.Http.Headers;
using System.Linq;


namespace CalsaLio.Api.Client
{
    public class HttpService : IHttpService
    {
        private readonly ILogger<HttpService> _logger;
        private readonly HttpClient _httpClient;
        /// <summary>
        /// This is read on every request rather than copied at construction, so a token set later
        /// on the same object applies from the next call.
        /// </summary>
        private readonly IPnApiHeaders _headers;

        /// <summary>
        /// This forwards to the HttpClient, so it affects every request sent through that client.
        /// HttpClient throws if Timeout is changed after it has started sending requests.
        /// </summary>
        public TimeSpan Timeout { get => _httpClient.Timeout; set { _httpClient.Timeout = value; } }

        public HttpService(ILogger<HttpService> logger, HttpClient httpClient, IPnApiHeaders headers)
        {
            _logger = logger;
            _httpClient = httpClient;
            _headers = headers;
        }
        public async Task<T> Get<T>(string uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request = await AddRequestHeaders(request);
            return await SendRequest<T>(request);
        }
        public async Task<byte[]> DownloadFile(string uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request = await AddRequestHeaders(request);
            return await SendRequestForFile(request);
        }

        /// <summary>
        /// This POST variant serializes value with default System.Text.Json options, so property
        /// names go out exactly as declared. The raw response bytes come back unparsed.
        /// </summary>
        public async Task<byte[]> DownloadFile(string uri, object value)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request = await AddRequestHeaders(request);
            request.Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json");
            return await SendRequestForFile(request);
        }

        /// <summary>
        /// Expects a JSON array of file entries whose content is Base64 text, and turns each entry
        /// into a FileResponse that holds raw bytes. A body that is the JSON literal null makes
        /// this return null rather than an empty list.
        /// </summary>
        public async Task<List<FileResponse>> DownloadFiles(string uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request = await AddRequestHeaders(request);
            using var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();
            // Names are matched case-insensitively, so fileName and FileName both bind.
            var intermediateFileResponses = JsonSerializer.Deserialize<List<IntermediateFileResponse>>(
                await response.Content.ReadAsStringAsync(),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return intermediateFileResponses?.Select(fileResponse =>
            {
                byte[] fileBytes;
                try
                {
                    // Null or empty content becomes a zero-length array instead of failing. For
                    // example, an entry with FileContent null yields a FileContent of Length 0 and
                    // keeps its name and type.
                    fileBytes = !string.IsNullOrEmpty(fileResponse.FileContent)
                        ? Convert.FromBase64String(fileResponse.FileContent)
                        : Array.Empty<byte>();
                }
                catch (FormatException)
                {
                    // Text that is not valid Base64 also yields an empty array, so one bad entry
                    // does not abort the list; the caller cannot tell it apart from an empty file.
                    fileBytes = Array.Empty<byte>();
                }

                return new FileResponse
                {
                    FileName = fileResponse.FileName,
                    FileContent = fileBytes,
                    FileType = fileResponse.FileType
                };
            }).ToList();
        }

        /// <summary>
        /// Decodes the same way as the GET overload, but first sends value as a JSON body in a
        /// POST.
        /// </summary>
        public async Task<List<FileResponse>> DownloadFiles(string uri, object value)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request = await AddRequestHeaders(request);
            request.Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json");
            using var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();
            var intermediateFileResponses = JsonSerializer.Deserialize<List<IntermediateFileResponse>>(
                await response.Content.ReadAsStringAsync(),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return intermediateFileResponses?.Select(fileResponse =>
            {
                byte[] fileBytes;
                try
                {
                    fileBytes = !string.IsNullOrEmpty(fileResponse.FileContent)
                        ? Convert.FromBase64String(fileResponse.FileContent)
                        : Array.Empty<byte>();
                }
                catch (FormatException)
                {
                    fileBytes = Array.Empty<byte>();
                }

                return new FileResponse
                {
                    FileName = fileResponse.FileName,
                    FileContent = fileBytes,
                    FileType = fileResponse.FileType
                };
            }).ToList();
        }

        public async Task<Stream> GetFileStream(string uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, uri);
            request = await AddRequestHeaders(request);
            return await SendRequestForFileStream(request);
        }

        /// <summary>
        /// The caller builds the multipart form, including its boundary Content-Type. It is sent as
        /// given and the reply is parsed as JSON into T.
        /// </summary>
        public async Task<T> PostFiles<T>(string uri, MultipartFormDataContent value)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request = await AddRequestHeaders(request);
            request.Content = value;
            return await SendRequest<T>(request);
        }

        public async Task<T> PutFiles<T>(string uri, MultipartFormDataContent value)
        {
            var request = new HttpRequestMessage(HttpMethod.Put, uri);
            request = await AddRequestHeaders(request);
            request.Content = value;
            return await SendRequest<T>(request);
        }

        /// <summary>
        /// The body uses default serializer options, while ReadFromJsonAsync reads the reply with
        /// web defaults (case-insensitive names), so request and response naming rules differ.
        /// </summary>
        public async Task<T> Post<T>(string uri, object value)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, uri);
            request = await AddRequestHeaders(request);
            request.Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json");
            return await SendRequest<T>(request);
        }

        public async Task<T> Put<T>(string uri, object value)
        {
            var request = new HttpRequestMessage(HttpMethod.Put, uri);
            request = await AddRequestHeaders(request);
            request.Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json");
            return await SendRequest<T>(request);
        }

        public async Task<T> Patch<T>(string uri, object value)
        {
            var request = new HttpRequestMessage(HttpMethod.Patch, uri);
            request = await AddRequestHeaders(request);
            request.Content = new StringContent(JsonSerializer.Serialize(value), Encoding.UTF8, "application/json");
            return await SendRequest<T>(request);
        }

        public async Task<T> Delete<T>(string uri)
        {
            var request = new HttpRequestMessage(HttpMethod.Delete, uri);
            request = await AddRequestHeaders(request);
            return await SendRequest<T>(request);
        }

        /// <summary>
        /// X-AppId goes on every request, even when it is empty. Authorization is set only for a
        /// non-empty token, so a PnApiHeaders left at its defaults sends no credentials. The same
        /// message object is returned.
        /// </summary>
        private async Task<HttpRequestMessage> AddRequestHeaders(HttpRequestMessage request)
        {
            request.Headers.Add("X-AppId", _headers.ApplicationId);
            if (!String.IsNullOrEmpty(_headers.Token))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _headers.Token);
            }
            return request;
        }

        /// <summary>
        /// The URI is logged as given, so relative paths appear without the base address. The
        /// response is disposed on return, which is why the body is fully deserialized here first.
        /// </summary>
        private async Task<T> SendRequest<T>(HttpRequestMessage request)
        {
            _logger.LogInformation($"{request.Method} | {request.RequestUri.ToString()}");
            using var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<T>();
        }

        private async Task<byte[]> SendRequestForFile(HttpRequestMessage request)
        {
            _logger.LogInformation($"{request.Method} | {request.RequestUri.ToString()}");
            using var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync();
        }

        /// <summary>
        /// The response is disposed when this returns, so the body is first copied into a
        /// MemoryStream. Position is reset to 0 so the caller reads from the start. The caller owns
        /// the returned stream.
        /// </summary>
        private async Task<Stream> SendRequestForFileStream(HttpRequestMessage request)
        {
            _logger.LogInformation($"{request.Method} | {request.RequestUri.ToString()}");
            using var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();
            var stream = new MemoryStream();
            await response.Content.CopyToAsync(stream);
            stream.Position = 0;
            return stream;
        }
    }
}
