/*
 * One column mapping inside an account census template. It pairs a file column's number, header
 * and letter with a database column and that column's type name, and both ids start as fresh
 * random Guids.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountCensusTemplateMap
    {
        public Guid AccountCensusTemplateMapId { get; set; } = Guid.NewGuid();
        public Guid AccountCensusTemplateId { get; set; } = Guid.NewGuid();
        public int FileColumnNumber { get; set; }
        public string FileColumnHeader { get; set; } = "";
        public string FileColumnLetter { get; set; } = "";
        public string DatabaseColumn { get; set; } = "";
        public string DatabaseColumnType { get; set; } = "";
    }
}
