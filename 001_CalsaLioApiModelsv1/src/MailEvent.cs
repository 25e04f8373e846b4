/*
 * Maps one mail event row: its local and remote creation times, the resource, reference and event
 * ids, the event type and object.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalsaLio.Api.Models.v1;
/// <summary>
/// The Table attribute fixes the table name to MailEvent for mappers that honour it.
/// </summary>
[Table("MailEvent")]
    public class MailEvent
    {
        /// <summary>
        /// No initializers here, so the id is Guid.Empty and both dates are DateTime.MinValue until
        /// set.
        /// </summary>
        public Guid MailEventId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime LobCreatedDate { get; set; }
        public string Resource { get; set; } = string.Empty;     
        public string ReferenceId { get; set; } = string.Empty;
        public string EventId { get; set; } = string.Empty;
        public string EventTypeId { get; set; } = string.Empty;        
        public string Object { get; set; } = string.Empty;
                                                  
    }
