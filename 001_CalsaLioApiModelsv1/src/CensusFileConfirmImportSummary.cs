/*
 * Figures shown before a census import is confirmed. They include totals to add, update and
 * remove, counts of active, inactive and former employees, and the add and update totals split
 * between employees and former employees. Every count is a plain long, and no relation between
 * them is enforced in this class.
 */
using System;

namespace CalsaLio.Api.Models.v1
{
    public class CensusFileConfirmImportSummary
    {
        public Guid CensusFileId { get; set; } = Guid.NewGuid();
        public long AccountId { get; set; }
        public long PlanId { get; set; }
        public long ParticipantCount { get; set; }
        public long ParticipantsToAdd { get; set; }
        public long ParticipantsToUpdate { get; set; }
        public long ParticipantsToRemove { get; set; }
        public long ParticipantsActive { get; set; }
        public long ParticipantsInactive { get; set; }
        public long ParticipantsExEmployees { get; set; }
        public long EmployeesToAdd { get; set; }
        public long ExEmployeesToAdd { get; set; }
        public long EmployeesToUpdate { get; set; }
        public long ExEmployeesToUpdate { get; set; }
    }
}
