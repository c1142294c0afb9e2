/*
 * Represents a user account with login credentials, an optional name and email, an active flag,
 * and thirteen collections linking the user to roles, subscriptions, logs, plans and events. The
 * constructor fills every collection with an empty HashSet, so code can add to any of them on a
 * new instance. The data annotations apply only where validation is run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_Users
    {
        public ccp_Users()
        {
            this.ccp_AppEventsUserSubscriptions = new HashSet<ccp_AppEventsUserSubscriptions>();
            this.ccp_EventsLog = new HashSet<ccp_EventsLog>();
            this.ccp_MonitorJobsUserSubscriptions = new HashSet<ccp_MonitorJobsUserSubscriptions>();
            this.ccp_PlanByRegions = new HashSet<ccp_PlanByRegions>();
            // ccp_PlanDetails and ccp_PlanDetails1 hold the same type, as do the three ccp_Plans
            // sets. Each name therefore stands for a separate link to this user, and only the
            // suffixes tell them apart.
            this.ccp_PlanDetails = new HashSet<ccp_PlanDetails>();
            this.ccp_PlanDetails1 = new HashSet<ccp_PlanDetails>();
            this.ccp_Plans = new HashSet<ccp_Plans>();
            this.ccp_Plans1 = new HashSet<ccp_Plans>();
            this.ccp_Plans2 = new HashSet<ccp_Plans>();
            this.ccp_PlanVersions = new HashSet<ccp_PlanVersions>();
            this.ccp_PlanEvents = new HashSet<ccp_PlanEvents>();
            this.ccp_Roles = new HashSet<ccp_Roles>();
            this.ccp_EventsResults = new HashSet<ccp_EventsResults>();
        }
    
        public System.Guid Id { get; set; }
        [StringLength(100)]
        public string Name { get; set; }
        /// <summary>
        /// Login and Password must be non-blank and at most 50 characters long, while Name and
        /// Email may be null.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Login { get; set; }
        [Required]
        [StringLength(50)]
        public string Password { get; set; }
        [StringLength(50)]
        public string Email { get; set; }
        /// <summary>
        /// IsActive defaults to false on a new instance, so a user built without setting it is
        /// inactive.
        /// </summary>
        public bool IsActive { get; set; }
    
        public virtual ICollection<ccp_AppEventsUserSubscriptions> ccp_AppEventsUserSubscriptions { get; set; }
        public virtual ICollection<ccp_EventsLog> ccp_EventsLog { get; set; }
        public virtual ICollection<ccp_MonitorJobsUserSubscriptions> ccp_MonitorJobsUserSubscriptions { get; set; }
        public virtual ICollection<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }
        public virtual ICollection<ccp_PlanDetails> ccp_PlanDetails { get; set; }
        public virtual ICollection<ccp_PlanDetails> ccp_PlanDetails1 { get; set; }
        public virtual ICollection<ccp_Plans> ccp_Plans { get; set; }
        public virtual ICollection<ccp_Plans> ccp_Plans1 { get; set; }
        public virtual ICollection<ccp_Plans> ccp_Plans2 { get; set; }
        public virtual ICollection<ccp_PlanVersions> ccp_PlanVersions { get; set; }
        public virtual ICollection<ccp_PlanEvents> ccp_PlanEvents { get; set; }
        public virtual ICollection<ccp_Roles> ccp_Roles { get; set; }
        public virtual ICollection<ccp_EventsResults> ccp_EventsResults { get; set; }
    }
}
