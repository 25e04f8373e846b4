/*
 * One column mapping for a specific census file. It pairs a file column's number, header and
 * letter with a database column and that column's type name, and both ids start as new Guids.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFileMap
    {
        public Guid CensusFileMapId { get; set; } = Guid.NewGuid();
        public Guid CensusFileId { get; set; } = Guid.NewGuid();
        public int FileColumnNumber { get; set; }
        public string FileColumnHeader { get; set; } = "";
        public string FileColumnLetter { get; set; } = "";
        public string DatabaseColumn { get; set; } = "";
        public string DatabaseColumnType { get; set; } = "";
    }
}
