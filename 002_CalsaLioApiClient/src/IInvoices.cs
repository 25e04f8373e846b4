/*
 * Declares asynchronous invoice exports. PDFs and standard or equitable encoding files come back
 * as byte arrays, and summary invoices as a list of FileResponse. It also declares plan and
 * account lookups for invoices. Each byte-array export has one overload for a single Guid and one
 * for a collection of Guids.
 */
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.PlanModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalsaLio.Api.Client
{
    public interface IInvoices
    {
        /// <summary>
        /// Exposes the underlying IHttpService, so callers can reach the same transport directly.
        /// </summary>
        IHttpService HttpService { get; }

        Task<byte[]> DownloadPdf(Guid invoiceId);
        Task<byte[]> DownloadPdf(IEnumerable<Guid> invoiceIds);
        Task<byte[]> DownloadStandardEncodingFile(Guid invoiceId);
        Task<byte[]> DownloadStandardEncodingFile(IEnumerable<Guid> invoiceIds);
        Task<byte[]> DownloadEquitableEncodingFile(Guid invoiceId);
        Task<byte[]> DownloadEquitableEncodingFile(IEnumerable<Guid> invoiceIds);
        Task<List<FileResponse>> DownloadSummaryInvoices(SummaryInvoicesFilter summaryInvoicesFilter);
        Task<IEnumerable<PlanInvoiceViewModel>> GetPlanAndPrimaryAccountForInvoice(IEnumerable<Guid> subscriptionIds);
        Task<IEnumerable<PlanInvoiceViewModel>> GetAllPlanNamesAndAccountNames();
        Task<byte[]> DownloadFilteredInvoices(IEnumerable<InvoiceDetailView> invoices, string fileType);
    }
}
