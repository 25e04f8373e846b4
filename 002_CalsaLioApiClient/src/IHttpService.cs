/*
 * Declares a generic HTTP transport with a settable Timeout. It has typed GET, POST, PUT, PATCH
 * and DELETE calls that return T, plus downloads of one file as bytes or several as FileResponse
 * entries.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CalsaLio.Api.Models.v1;

namespace CalsaLio.Api.Client
{
    public interface IHttpService
    {
        System.TimeSpan Timeout { get; set; }
        Task<T> Get<T>(string uri);
        Task<byte[]> DownloadFile(string uri);
        Task<byte[]> DownloadFile(string uri, object value);
        Task<List<FileResponse>> DownloadFiles(string uri);
        Task<List<FileResponse>> DownloadFiles(string uri, object value);

        /// <summary>
        /// Uploads take ready-built MultipartFormDataContent, where Post and Put take a plain
        /// object.
        /// </summary>
        Task<T> PostFiles<T>(string uri, MultipartFormDataContent value);
        Task<T> PutFiles<T>(string uri, MultipartFormDataContent value);
        Task<T> Post<T>(string uri, object value);
        Task<T> Put<T>(string uri, object value);
        Task<T> Patch<T>(string uri, object value);
        Task<T> Delete<T>(string uri);
    }
}
