/*
 * Update payload that names a census file column mapping by id, together with its new database
 * column and type.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFileMapUpdateCommand
    {
        public Guid CensusFileMapId { get; set; } = Guid.Empty;
        public string DatabaseColumn { get; set; } = "";
        public string DatabaseColumnType { get; set; } = "";
    }
}
