/*
 * Entity pairing an event code with a result code under a Guid key, with its log entries and users
 * reachable as virtual collections.
 */
using System;
using System.Collections.Generic;

namespace WelmeRix.Models
{
    public class ccp_EventsResults
    {
        public System.Guid Id { get; set; }
        public int EventCode { get; set; }
        public int EventResultCode { get; set; }
    
        public virtual ccp_Events ccp_Events { get; set; }
        public virtual ICollection<ccp_EventsLog> ccp_EventsLog { get; set; }
        public virtual ccp_EventsResultsCodes ccp_EventsResultsCodes { get; set; }
        public virtual ICollection<ccp_Users> ccp_Users { get; set; }
    }
}
