/*
 * Describes a plan for an exam: its text, the blank selection method with two optional parameters,
 * CalcEffective and the nullable FactEffective, detail re-creation bookkeeping, audit fields and
 * progress. It owns region assignments, details, event logs and versions, and has three references
 * to ccp_Users.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ccp_Plans
    {
        public System.Guid Id { get; set; }
        [StringLength(400)]
        public string Name { get; set; } 
        public string Description { get; set; }
        public System.Guid ExamId { get; set; }
        public int BlanksSelectionMethod { get; set; }
        /// <summary>
        /// Both parameters are nullable, so a selection method may use none, one or both of them.
        /// </summary>
        public Nullable<double> BlanksSelectionMethodParam1 { get; set; }
        public Nullable<double> BlanksSelectionMethodParam2 { get; set; }
        public int AcceptStatusCode { get; set; }
        public double CalcEffective { get; set; }
        public Nullable<double> FactEffective { get; set; }
        public int PlanVersionsCreationMethodCode { get; set; }
        public int DetailReCreationMethodCode { get; set; }
        /// <summary>
        /// The three LastDetail fields are nullable and may stay empty while no re-creation has
        /// been recorded.
        /// </summary>
        public Nullable<System.DateTime> LastDetailReCreationDate { get; set; }
        public Nullable<int> LastDetailReCreationDurationSec { get; set; }
        public Nullable<System.Guid> LastDetailRecreationUserId { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public System.Guid UserCreatorId { get; set; }
        public Nullable<System.Guid> UserEditorId { get; set; }
        public bool IsActual { get; set; }
        public bool IsDeleted { get; set; }
        public int ProcessStateCode { get; set; }
        public double CompletionPerc { get; set; }
        /// <summary>
        /// Each saved value is non-nullable and sits beside a nullable bool. The Use flag therefore
        /// has three states (true, false, null), while the value itself always holds a number, 0 by
        /// default.
        /// </summary>
        public double SavedExceptedPercentOfBlanks { get; set; }
        public Nullable<bool> UseSavedExceptedPercentOfBlanks { get; set; }
        public double SavedMaxRegionsCooperationFactor { get; set; }
        public Nullable<bool> UseSavedMaxRegionsCooperationFactor { get; set; }
        public int SavedMaxBlanksCntInOneTransaction { get; set; }
        public Nullable<bool> UseSavedMaxBlanksCntInOneTransaction { get; set; }
        public bool IsEdit { get; set; }

        public virtual ICollection<ccp_EventsLog> ccp_EventsLog { get; set; }
        public virtual ccp_Exams ccp_Exams { get; set; }
        public virtual ICollection<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }
        public virtual ICollection<ccp_PlanDetails> ccp_PlanDetails { get; set; }
        public virtual ICollection<ccp_PlanEventsLog> ccp_PlanEventsLog { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
        /// <summary>
        /// ccp_Users, ccp_Users1 and ccp_Users2 share one type, and nothing here ties each one to
        /// UserCreatorId, UserEditorId or LastDetailRecreationUserId. Check the mapping before
        /// relying on any one of them.
        /// </summary>
        public virtual ccp_Users ccp_Users1 { get; set; }
        public virtual ccp_Users ccp_Users2 { get; set; }
        public virtual ICollection<ccp_PlanVersions> ccp_PlanVersions { get; set; }
    }
}
