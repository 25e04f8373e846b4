/*
 * Declares asynchronous listing, Guid lookup, add, update and delete of FileAccessKey records. It
 * adds one argument-free call that returns a single key.
 */
using CalsaLio.Api.Models.v1;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client.Services
{
    public interface IFileAccessKeys
    {
        Task<IEnumerable<FileAccessKey>> GetAll();
        Task<FileAccessKey> GetById(Guid fileAccessKeyId);
        /// <summary>
        /// Takes no arguments and returns one FileAccessKey.
        /// </summary>
        Task<FileAccessKey> GetWasmAccessKey();
        Task<FileAccessKey> Add(FileAccessKey fileAccessKey);
        Task<FileAccessKey> Update(FileAccessKey fileAccessKey);
        Task Delete(Guid fileAccessKeyId);
    }
}
