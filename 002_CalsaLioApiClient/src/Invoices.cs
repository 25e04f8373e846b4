/*
 * Fetches invoice files and invoice lookup data through IHttpService. Single-invoice downloads put
 * one Guid in the path, while the multi-invoice overloads send the id list to a fixed route and
 * get one byte array back. Summary invoices come back as a list of files, and two lookups return
 * plan and account names for invoices.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public class Invoices : IInvoices

    {
        private IHttpService _httpService;
        /// <summary>
        /// Gives read-only access to the same IHttpService this class sends its requests through.
        /// </summary>
        public IHttpService HttpService => _httpService;
        public Invoices(IHttpService httpService)
        {
            _httpService = httpService;
        }

        public async Task<byte[]> DownloadPdf(Guid invoiceId)        
        {
            return await _httpService.DownloadFile($"invoices/{invoiceId}/download/pdf");
        }

        public async Task<byte[]> DownloadPdf(IEnumerable<Guid> invoiceIds)
        {
            // The pdf batch route uses "multiplan" while the encoding-file batch routes use
            // "multi"; the id list is passed to DownloadFile along with the route.
            return await _httpService.DownloadFile($"invoices/multiplan/download/pdf", invoiceIds);
        }        

        public async Task<byte[]> DownloadStandardEncodingFile(Guid invoiceId)
        {
            return await _httpService.DownloadFile($"invoices/{invoiceId}/download/encodingfile/standard");
        }

        public async Task<byte[]> DownloadStandardEncodingFile(IEnumerable<Guid> invoiceIds)
        {
            return await _httpService.DownloadFile($"invoices/multi/download/encodingfile/standard", invoiceIds);
        }

        public async Task<byte[]> DownloadEquitableEncodingFile(Guid invoiceId)
        {
            return await _httpService.DownloadFile($"invoices/{invoiceId}/download/encodingfile/equitable");
        }

        public async Task<byte[]> DownloadEquitableEncodingFile(IEnumerable<Guid> invoiceIds)
        {
            return await _httpService.DownloadFile($"invoices/multi/download/encodingfile/equitable", invoiceIds);
        }

        public async Task<List<FileResponse>> DownloadSummaryInvoices(SummaryInvoicesFilter summaryInvoicesFilter)
        {
            // Uses DownloadFiles, which yields a list of FileResponse instead of a single byte
            // array; the filter object is passed with the request.
            return await _httpService.DownloadFiles($"invoices/multiplan/download/invoiceaccount", summaryInvoicesFilter);
        }
        public async Task<IEnumerable<PlanInvoiceViewModel>> GetPlanAndPrimaryAccountForInvoice(IEnumerable<Guid> subscriptionIds)
        {
            var endpoint = $"invoices/GetPlanAndPrimaryAccountForInvoice";
            // Sent as a POST so that the subscription id list can travel with the request, even
            // though the call only reads data.
            return await _httpService.Post<IEnumerable<PlanInvoiceViewModel>>(endpoint, subscriptionIds);
        }
        public async Task<IEnumerable<PlanInvoiceViewModel>> GetAllPlanNamesAndAccountNames()
        {
            var endpoint = $"invoices/GetAllPlanNamesAndAccountNames";
            return await _httpService.Get<IEnumerable<PlanInvoiceViewModel>>(endpoint);
        }
        public async Task<byte[]> DownloadFilteredInvoices(IEnumerable<InvoiceDetailView> invoices, string fileType)
        {
            // fileType becomes the last path segment, e.g. "pdf" gives
            // "invoices/download/getfilteredinvoices/pdf", and the invoice list goes with the
            // request.
            var endpoint = $"invoices/download/getfilteredinvoices/{fileType}";
            return await _httpService.DownloadFile(endpoint, invoices);
        }
    }
}
