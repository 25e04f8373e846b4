/*
 * Update payload that carries the id of a template column mapping together with its new database
 * column name and type.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class AccountCensusTemplateMapUpdateCommand
    {
        public Guid AccountCensusTemplateMapId { get; set; } = Guid.Empty;
        public string DatabaseColumn { get; set; } = "";
        public string DatabaseColumnType { get; set; } = "";
    }
}
