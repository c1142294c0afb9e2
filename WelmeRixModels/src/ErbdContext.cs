/*
 * Defines the Entity Framework 6 context that exposes a database as one class listing a typed
 * DbSet property for each mapped entity type, more than five hundred in all. A caller creates an
 * instance, which takes its connection from the configuration entry named foreBase. It then reads
 * and changes data through the sets and calls SaveChanges to write what that instance has tracked.
 * All sets of one instance share its connection and change tracker, so an entity with a given key
 * is held as one object however it was reached. Beyond the connection name and the list of sets,
 * the class adds nothing.
 */
namespace WelmeRix.Models
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// An instance owns one connection and one change tracker for its lifetime. DbContext isn't
    /// thread-safe, so an instance shouldn't be shared between threads, and it should be disposed
    /// when its unit of work ends so the connection is released. EF builds the mapping model on the
    /// first use of the first instance and caches it for this context type for the rest of the
    /// process. With this many sets, the first query in a process pays for building the whole
    /// model, and later instances reuse the cached one.
    /// </summary>
    public class ErbdContext : DbContext
    {
        /// <summary>
        /// The name= form tells EF to treat foreBase only as the name of a connection string entry
        /// in the application's configuration file. If no such entry exists, EF raises an error
        /// instead of falling back to a database chosen by convention. The constructor itself opens
        /// no connection and builds no model; both happen lazily on the first query or SaveChanges,
        /// so a missing or wrong connection string surfaces there, not at construction. Being
        /// parameterless, the context can be created by tools and factories that pass no arguments.
        /// </summary>
        public ErbdContext()
            : base("name=foreBase")
        {
        }
    
        /// <summary>
        /// Every set here is a virtual property with a public setter. DbContext assigns each such
        /// property a live set while the instance is being constructed, so none is null when caller
        /// code runs. Being virtual lets a test double override a property to return an in-memory
        /// set instead. Calling Set&lt;T&gt;() for the same entity type returns the set that the
        /// property exposes.
        /// </summary>
        public virtual DbSet<ac_AppealAppendixes> ac_AppealAppendixes { get; set; }
        public virtual DbSet<ac_AppealBarcodes> ac_AppealBarcodes { get; set; }
        public virtual DbSet<ac_AppealDecisions> ac_AppealDecisions { get; set; }
        public virtual DbSet<ac_AppealExperts> ac_AppealExperts { get; set; }
        public virtual DbSet<ac_AppealIdentities> ac_AppealIdentities { get; set; }
        /// <summary>
        /// A LINQ query written against a set is only a description until it is enumerated, for
        /// example by ToList, First or foreach; then EF translates it to SQL and runs it on this
        /// instance's connection. Each enumeration runs the query again, so enumerating one
        /// IQueryable twice costs two round trips and can return different rows if data changed in
        /// between.
        /// </summary>
        public virtual DbSet<ac_Appeals> ac_Appeals { get; set; }
        public virtual DbSet<ac_AppealTasks> ac_AppealTasks { get; set; }
        public virtual DbSet<ac_AppealVariants> ac_AppealVariants { get; set; }
        public virtual DbSet<ac_CancellationAppendixes> ac_CancellationAppendixes { get; set; }
        public virtual DbSet<ac_Cancellations> ac_Cancellations { get; set; }
        public virtual DbSet<ac_Changes> ac_Changes { get; set; }
        public virtual DbSet<ac_CorrectionAppendixes> ac_CorrectionAppendixes { get; set; }
        public virtual DbSet<ac_CorrectionIdentities> ac_CorrectionIdentities { get; set; }
        /// <summary>
        /// Entities returned by a query are tracked by default: EF keeps a snapshot of each and
        /// compares it at SaveChanges to decide which columns to update. For read-only lists,
        /// AsNoTracking skips the snapshot, which matters on large sets, but entities loaded that
        /// way are not saved when changed unless they are attached again.
        /// </summary>
        public virtual DbSet<ac_Corrections> ac_Corrections { get; set; }
        public virtual DbSet<ac_PersonCorrectionAppendixes> ac_PersonCorrectionAppendixes { get; set; }
        public virtual DbSet<ac_PersonsCorrections> ac_PersonsCorrections { get; set; }
        public virtual DbSet<ac_RecheckGroups> ac_RecheckGroups { get; set; }
        public virtual DbSet<ac_UnstickAppendixes> ac_UnstickAppendixes { get; set; }
        public virtual DbSet<ac_Unsticks> ac_Unsticks { get; set; }
        /// <summary>
        /// The order in which sets are declared has no effect on the model or on how SaveChanges
        /// orders its commands. EF sequences inserts, updates and deletes from the relationships in
        /// the model, so regrouping or reordering these lines changes nothing at run time.
        /// </summary>
        public virtual DbSet<acs_AppealSends> acs_AppealSends { get; set; }
        public virtual DbSet<acs_CorrectionSends> acs_CorrectionSends { get; set; }
        public virtual DbSet<acs_Sends> acs_Sends { get; set; }
        public virtual DbSet<acs_UnstickSends> acs_UnstickSends { get; set; }
        /// <summary>
        /// Sets whose names carry no prefix are mapped the same way as the prefixed ones. To EF a
        /// prefix is just part of the type name, and the table each set reads from follows from the
        /// entity type name and any mapping attributes on that type.
        /// </summary>
        public virtual DbSet<AuditEntries> AuditEntries { get; set; }
        public virtual DbSet<cc_CrossBlanksC> cc_CrossBlanksC { get; set; }
        public virtual DbSet<cc_CrossPing> cc_CrossPing { get; set; }
        public virtual DbSet<cc_CrossRequests> cc_CrossRequests { get; set; }
        public virtual DbSet<cc_ExtractedBlanksC> cc_ExtractedBlanksC { get; set; }
        public virtual DbSet<cc_ImportedBlanksC> cc_ImportedBlanksC { get; set; }
        public virtual DbSet<cc_RegionExamSettings> cc_RegionExamSettings { get; set; }
        public virtual DbSet<cc_RegionIP> cc_RegionIP { get; set; }
        /// <summary>
        /// Find on a set looks for a tracked entity with the given key first, and only queries the
        /// database if none is tracked; it returns null when no row has that key. Because of the
        /// local check, Find can return an object carrying changes not yet saved rather than the
        /// row as it is stored.
        /// </summary>
        public virtual DbSet<ccp_AppConfiguration> ccp_AppConfiguration { get; set; }
        public virtual DbSet<ccp_AppEventsUserSubscriptions> ccp_AppEventsUserSubscriptions { get; set; }
        public virtual DbSet<ccp_AppLog> ccp_AppLog { get; set; }
        public virtual DbSet<ccp_EmlBlankStatus> ccp_EmlBlankStatus { get; set; }
        public virtual DbSet<ccp_EmlParams> ccp_EmlParams { get; set; }
        public virtual DbSet<ccp_EmlRegionExams> ccp_EmlRegionExams { get; set; }
        public virtual DbSet<ccp_EmlRegions> ccp_EmlRegions { get; set; }
        /// <summary>
        /// Add and Remove on a set only change the state that this instance tracks; nothing reaches
        /// the database until SaveChanges. Remove needs an entity that this instance tracks.
        /// Removing an entity that others still reference fails at SaveChanges if the database
        /// enforces that relationship.
        /// </summary>
        public virtual DbSet<ccp_Events> ccp_Events { get; set; }
        public virtual DbSet<ccp_EventsLog> ccp_EventsLog { get; set; }
        public virtual DbSet<ccp_EventsResults> ccp_EventsResults { get; set; }
        public virtual DbSet<ccp_EventsResultsCodes> ccp_EventsResultsCodes { get; set; }
        public virtual DbSet<ccp_EventsTypes> ccp_EventsTypes { get; set; }
        public virtual DbSet<ccp_EventsWarningCodes> ccp_EventsWarningCodes { get; set; }
        public virtual DbSet<ccp_Exams> ccp_Exams { get; set; }
        public virtual DbSet<ccp_ExamsParams> ccp_ExamsParams { get; set; }
        public virtual DbSet<ccp_MonitorConfiguration> ccp_MonitorConfiguration { get; set; }
        /// <summary>
        /// SaveChanges writes all pending changes across every set of this instance inside one
        /// transaction, so a failure on any row rolls back the whole call. After such a failure the
        /// entities keep their pending state. Calling SaveChanges again retries the same changes
        /// unless the caller fixes or detaches them first.
        /// </summary>
        public virtual DbSet<ccp_MonitorJobs> ccp_MonitorJobs { get; set; }
        public virtual DbSet<ccp_MonitorJobsLog> ccp_MonitorJobsLog { get; set; }
        public virtual DbSet<ccp_MonitorJobsUserSubscriptions> ccp_MonitorJobsUserSubscriptions { get; set; }
        public virtual DbSet<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }
        public virtual DbSet<ccp_PlanDetails> ccp_PlanDetails { get; set; }
        public virtual DbSet<ccp_PlanEvents> ccp_PlanEvents { get; set; }
        public virtual DbSet<ccp_PlanEventsLog> ccp_PlanEventsLog { get; set; }
        public virtual DbSet<ccp_Plans> ccp_Plans { get; set; }
        public virtual DbSet<ccp_PlanVersions> ccp_PlanVersions { get; set; }
        public virtual DbSet<ccp_RegionExams> ccp_RegionExams { get; set; }
        public virtual DbSet<ccp_RegionGroups> ccp_RegionGroups { get; set; }
        public virtual DbSet<ccp_Regions> ccp_Regions { get; set; }
        public virtual DbSet<ccp_RegionSpeed> ccp_RegionSpeed { get; set; }
        public virtual DbSet<ccp_Roles> ccp_Roles { get; set; }
        public virtual DbSet<ccp_Subjects> ccp_Subjects { get; set; }
        public virtual DbSet<ccp_TimeZones> ccp_TimeZones { get; set; }
        public virtual DbSet<ccp_Users> ccp_Users { get; set; }
        /// <summary>
        /// Enumerating a whole set without a filter loads and tracks every row it maps to. On sets
        /// that grow over time, filter and page in the query before materialising it, since
        /// tracking cost and memory grow with every entity the instance holds.
        /// </summary>
        public virtual DbSet<cer_Log> cer_Log { get; set; }
        public virtual DbSet<cer_Parcels> cer_Parcels { get; set; }
        public virtual DbSet<cer_Tokens> cer_Tokens { get; set; }
        /// <summary>
        /// EF6 requires every entity type reachable from these sets to have a key, either declared
        /// or found by convention. If any one type lacks a key, model validation fails on first use
        /// and no query on any set of this context can run. A new set is therefore only workable
        /// for a type that has a key.
        /// </summary>
        public virtual DbSet<cer_Tokens_del> cer_Tokens_del { get; set; }
        /// <summary>
        /// Each entity type may appear in only one set here; a second DbSet property for the same
        /// type makes EF reject the model. The numbered types further down are separate CLR types,
        /// which is why each has its own set.
        /// </summary>
        public virtual DbSet<dat_BarcodeToVariant> dat_BarcodeToVariant { get; set; }
        public virtual DbSet<dat_Exams> dat_Exams { get; set; }
        public virtual DbSet<dat_LockDates> dat_LockDates { get; set; }
        public virtual DbSet<dat_MarkBorders> dat_MarkBorders { get; set; }
        public virtual DbSet<dat_SchemeVersions> dat_SchemeVersions { get; set; }
        public virtual DbSet<dat_Sheets> dat_Sheets { get; set; }
        public virtual DbSet<dat_Subjects> dat_Subjects { get; set; }
        public virtual DbSet<dat_TestTypes> dat_TestTypes { get; set; }
        public virtual DbSet<dat_Waves> dat_Waves { get; set; }
        public virtual DbSet<eml_ReportServerMails> eml_ReportServerMails { get; set; }
        /// <summary>
        /// Related entities reached through navigation properties load on first access only if
        /// those properties are virtual on the entity class. The constructor leaves lazy loading at
        /// EF's default, which is on. Touching such a property after the instance is disposed
        /// throws, so related data needed later should be loaded with Include before disposal.
        /// </summary>
        public virtual DbSet<fbs_ExamCertificateMarks> fbs_ExamCertificateMarks { get; set; }
        public virtual DbSet<fbs_ExamCertificates> fbs_ExamCertificates { get; set; }
        public virtual DbSet<fct_InfoCenters> fct_InfoCenters { get; set; }
        public virtual DbSet<fct_InfoSchools> fct_InfoSchools { get; set; }
        public virtual DbSet<fct_PressBoxs> fct_PressBoxs { get; set; }
        public virtual DbSet<fct_PressKims> fct_PressKims { get; set; }
        public virtual DbSet<fct_PressPacks> fct_PressPacks { get; set; }
        public virtual DbSet<fct_Unstickers> fct_Unstickers { get; set; }
        /// <summary>
        /// SaveChanges validates each added or modified entity against its data-annotation rules
        /// before sending any command, because validation on save stays at EF's default here. A
        /// rule breach throws DbEntityValidationException listing the failing properties, and
        /// nothing is written.
        /// </summary>
        public virtual DbSet<ImportingCommonNationalExamCertificate> ImportingCommonNationalExamCertificate { get; set; }
        public virtual DbSet<ImportingCommonNationalExamCertificateDeny> ImportingCommonNationalExamCertificateDeny { get; set; }
        public virtual DbSet<ImportingCommonNationalExamCertificateSubject> ImportingCommonNationalExamCertificateSubject { get; set; }
        /// <summary>
        /// A context tracks at most one object per key for each entity type, and attaching a second
        /// object with a key already tracked throws. Entities built outside the context should be
        /// matched to tracked ones before they are attached.
        /// </summary>
        public virtual DbSet<kege_Answers_C> kege_Answers_C { get; set; }
        public virtual DbSet<kege_AuditoriumSoft> kege_AuditoriumSoft { get; set; }
        public virtual DbSet<kege_AuditoriumStuff> kege_AuditoriumStuff { get; set; }
        public virtual DbSet<kege_CheckReports> kege_CheckReports { get; set; }
        public virtual DbSet<kege_Keys> kege_Keys { get; set; }
        public virtual DbSet<kege_KIM> kege_KIM { get; set; }
        public virtual DbSet<kege_KIMEncoded> kege_KIMEncoded { get; set; }
        public virtual DbSet<kege_KIMPasswords> kege_KIMPasswords { get; set; }
        public virtual DbSet<kege_KIMReady> kege_KIMReady { get; set; }
        public virtual DbSet<kege_ParticipantsExamSoftWare> kege_ParticipantsExamSoftWare { get; set; }
        public virtual DbSet<kege_Questionnaire> kege_Questionnaire { get; set; }
        public virtual DbSet<kege_Sheets> kege_Sheets { get; set; }
        public virtual DbSet<kege_StationLog> kege_StationLog { get; set; }
        public virtual DbSet<kege_StationsSoft> kege_StationsSoft { get; set; }
        public virtual DbSet<kege_StationTests> kege_StationTests { get; set; }
        public virtual DbSet<kege_Stuff> kege_Stuff { get; set; }
        /// <summary>
        /// By default each Add on a set calls DetectChanges, which scans all tracked entities.
        /// AddRange runs that scan once for a whole batch, and the scan's cost grows with the
        /// number of entities the instance already tracks.
        /// </summary>
        public virtual DbSet<kegec_PLangs> kegec_PLangs { get; set; }
        public virtual DbSet<kegec_SoftWares> kegec_SoftWares { get; set; }
        public virtual DbSet<kegec_SoftWareTypes> kegec_SoftWareTypes { get; set; }
        public virtual DbSet<orl_ExamTimetable> orl_ExamTimetable { get; set; }
        public virtual DbSet<orl_ParticipantsExamPStation> orl_ParticipantsExamPStation { get; set; }
        public virtual DbSet<orl_Sessions> orl_Sessions { get; set; }
        /// <summary>
        /// The Local property of a set lists the entities of that type this instance currently
        /// tracks, without querying the database. It includes added entities not yet saved and
        /// excludes ones marked deleted.
        /// </summary>
        public virtual DbSet<prnf_CertificatePrintMain> prnf_CertificatePrintMain { get; set; }
        public virtual DbSet<prnf_CertificatePrintMainMarks> prnf_CertificatePrintMainMarks { get; set; }
        public virtual DbSet<prnf_Doubles> prnf_Doubles { get; set; }
        public virtual DbSet<prnf_DoublesHistory> prnf_DoublesHistory { get; set; }
        public virtual DbSet<prnf_ExportedCertificates> prnf_ExportedCertificates { get; set; }
        public virtual DbSet<prnf_FailurePrints> prnf_FailurePrints { get; set; }
        public virtual DbSet<prnf_PressNumbers> prnf_PressNumbers { get; set; }
        public virtual DbSet<prnf_Signatures> prnf_Signatures { get; set; }
        public virtual DbSet<prnf_Voids> prnf_Voids { get; set; }
        /// <summary>
        /// SqlQuery on a set runs raw SQL whose columns must match the set's entity type, and its
        /// results are tracked like query results. Database.SqlQuery returns untracked objects
        /// instead.
        /// </summary>
        public virtual DbSet<prnfbc_Certificates> prnfbc_Certificates { get; set; }
        public virtual DbSet<prnfbc_CertificatesDeny> prnfbc_CertificatesDeny { get; set; }
        public virtual DbSet<prnfbc_CertificatesDenyLog> prnfbc_CertificatesDenyLog { get; set; }
        public virtual DbSet<prnfbc_CertificatesSubjects> prnfbc_CertificatesSubjects { get; set; }
        /// <summary>
        /// Async queries and SaveChangesAsync on one instance must not overlap, because EF6 does
        /// not support more than one operation in flight on a single context. Each call has to be
        /// awaited before the next one starts.
        /// </summary>
        public virtual DbSet<prnfbctmp_CertificatesSubjects> prnfbctmp_CertificatesSubjects { get; set; }
        public virtual DbSet<prnftmp_Doubles> prnftmp_Doubles { get; set; }
        public virtual DbSet<prnftmp_FailurePrints> prnftmp_FailurePrints { get; set; }
        public virtual DbSet<prnr_CertificatePrintMinor> prnr_CertificatePrintMinor { get; set; }
        public virtual DbSet<prnr_PrintRegisterContents> prnr_PrintRegisterContents { get; set; }
        public virtual DbSet<prnr_PrintRegisters> prnr_PrintRegisters { get; set; }
        /// <summary>
        /// To change only some columns of an entity this instance did not load, attach it and mark
        /// just those properties modified through Entry. Marking the whole entry Modified makes
        /// SaveChanges write every mapped column, overwriting values the caller left unset.
        /// </summary>
        public virtual DbSet<prns_CertificatePrintMain> prns_CertificatePrintMain { get; set; }
        public virtual DbSet<prns_FailurePrints> prns_FailurePrints { get; set; }
        public virtual DbSet<prns_Signatures> prns_Signatures { get; set; }
        public virtual DbSet<Profiles> Profiles { get; set; }
        /// <summary>
        /// If a set is mapped to a database object that doesn't accept writes, queries through it
        /// work as usual. SaveChanges on its entities then fails in the database and rolls back the
        /// whole call, changes to other sets included.
        /// </summary>
        public virtual DbSet<rbc_BbQueryDetails> rbc_BbQueryDetails { get; set; }
        public virtual DbSet<rbc_BbResults> rbc_BbResults { get; set; }
        public virtual DbSet<rbc_BlankQueries> rbc_BlankQueries { get; set; }
        public virtual DbSet<rbc_BlankQueriesTask> rbc_BlankQueriesTask { get; set; }
        public virtual DbSet<rbc_BlankQueryDetails> rbc_BlankQueryDetails { get; set; }
        public virtual DbSet<rbc_BlankQueryResults> rbc_BlankQueryResults { get; set; }
        public virtual DbSet<rbc_FormPagesRequest> rbc_FormPagesRequest { get; set; }
        public virtual DbSet<rbc_Income> rbc_Income { get; set; }
        public virtual DbSet<rbc_Income_history> rbc_Income_history { get; set; }
        public virtual DbSet<rbc_IPMain> rbc_IPMain { get; set; }
        public virtual DbSet<rbc_Transfer> rbc_Transfer { get; set; }
        public virtual DbSet<rbc_Transfer_history> rbc_Transfer_history { get; set; }
        public virtual DbSet<rbc_Transfer_stat> rbc_Transfer_stat { get; set; }
        public virtual DbSet<rbcs_BbQueryDetails> rbcs_BbQueryDetails { get; set; }
        public virtual DbSet<rbcs_Events> rbcs_Events { get; set; }
        /// <summary>
        /// Include on a query loads the named related entities in the same command as the main
        /// rows. Each extra Include widens the joined result, so for entities with many
        /// relationships, loading related data in separate queries can cost less.
        /// </summary>
        public virtual DbSet<rbd_Address> rbd_Address { get; set; }
        public virtual DbSet<rbd_Areas> rbd_Areas { get; set; }
        public virtual DbSet<rbd_Auditoriums> rbd_Auditoriums { get; set; }
        public virtual DbSet<rbd_AuditoriumsSubjects> rbd_AuditoriumsSubjects { get; set; }
        public virtual DbSet<rbd_CertificateKeys> rbd_CertificateKeys { get; set; }
        public virtual DbSet<rbd_Certificates> rbd_Certificates { get; set; }
        public virtual DbSet<rbd_Certificates_stat> rbd_Certificates_stat { get; set; }
        public virtual DbSet<rbd_CertificatesIssued> rbd_CertificatesIssued { get; set; }
        public virtual DbSet<rbd_CertificatesIssued_Log> rbd_CertificatesIssued_Log { get; set; }
        public virtual DbSet<rbd_CodeRanges> rbd_CodeRanges { get; set; }
        public virtual DbSet<rbd_CurrentRegion> rbd_CurrentRegion { get; set; }
        public virtual DbSet<rbd_CurrentRegionAddress> rbd_CurrentRegionAddress { get; set; }
        public virtual DbSet<rbd_Experts> rbd_Experts { get; set; }
        public virtual DbSet<rbd_ExpertsExams> rbd_ExpertsExams { get; set; }
        public virtual DbSet<rbd_ExpertsSubjects> rbd_ExpertsSubjects { get; set; }
        public virtual DbSet<rbd_ExportJournal> rbd_ExportJournal { get; set; }
        public virtual DbSet<rbd_Governments> rbd_Governments { get; set; }
        public virtual DbSet<rbd_ImportBackup> rbd_ImportBackup { get; set; }
        public virtual DbSet<rbd_ImportJournal> rbd_ImportJournal { get; set; }
        public virtual DbSet<rbd_ImportTemplates> rbd_ImportTemplates { get; set; }
        public virtual DbSet<rbd_Locks> rbd_Locks { get; set; }
        public virtual DbSet<rbd_OrganizationRoles> rbd_OrganizationRoles { get; set; }
        public virtual DbSet<rbd_ParticipantExamDecisions> rbd_ParticipantExamDecisions { get; set; }
        public virtual DbSet<rbd_ParticipantProperties> rbd_ParticipantProperties { get; set; }
        public virtual DbSet<rbd_Participants> rbd_Participants { get; set; }
        public virtual DbSet<rbd_ParticipantsAuthCodes> rbd_ParticipantsAuthCodes { get; set; }
        public virtual DbSet<rbd_ParticipantsExamPStation> rbd_ParticipantsExamPStation { get; set; }
        public virtual DbSet<rbd_ParticipantsExams> rbd_ParticipantsExams { get; set; }
        public virtual DbSet<rbd_ParticipantsExams_History> rbd_ParticipantsExams_History { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnRequest> rbd_ParticipantsExamsOnRequest { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnRequestDetail> rbd_ParticipantsExamsOnRequestDetail { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnSchool> rbd_ParticipantsExamsOnSchool { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnStation> rbd_ParticipantsExamsOnStation { get; set; }
        public virtual DbSet<rbd_ParticipantsProfSubject> rbd_ParticipantsProfSubject { get; set; }
        public virtual DbSet<rbd_ParticipantsSubject> rbd_ParticipantsSubject { get; set; }
        public virtual DbSet<rbd_PCenters> rbd_PCenters { get; set; }
        public virtual DbSet<rbd_Places> rbd_Places { get; set; }
        public virtual DbSet<rbd_RegionFiles> rbd_RegionFiles { get; set; }
        public virtual DbSet<rbd_RegionRequisites> rbd_RegionRequisites { get; set; }
        public virtual DbSet<rbd_RegionSettings> rbd_RegionSettings { get; set; }
        public virtual DbSet<rbd_ReportJournal> rbd_ReportJournal { get; set; }
        public virtual DbSet<rbd_SchoolAddress> rbd_SchoolAddress { get; set; }
        public virtual DbSet<rbd_SchoolParticipant> rbd_SchoolParticipant { get; set; }
        public virtual DbSet<rbd_Schools> rbd_Schools { get; set; }
        public virtual DbSet<rbd_SeatingProperty> rbd_SeatingProperty { get; set; }
        public virtual DbSet<rbd_StationExamAuditory> rbd_StationExamAuditory { get; set; }
        public virtual DbSet<rbd_StationForm> rbd_StationForm { get; set; }
        public virtual DbSet<rbd_StationFormAct> rbd_StationFormAct { get; set; }
        public virtual DbSet<rbd_StationFormAuditoryFields> rbd_StationFormAuditoryFields { get; set; }
        public virtual DbSet<rbd_StationFormFields> rbd_StationFormFields { get; set; }
        public virtual DbSet<rbd_StationProperties> rbd_StationProperties { get; set; }
        public virtual DbSet<rbd_Stations> rbd_Stations { get; set; }
        public virtual DbSet<rbd_StationsExams> rbd_StationsExams { get; set; }
        public virtual DbSet<rbd_StationsExamsFiles> rbd_StationsExamsFiles { get; set; }
        public virtual DbSet<rbd_StationsExamsProperties> rbd_StationsExamsProperties { get; set; }
        public virtual DbSet<rbd_StationWorkerOnExam> rbd_StationWorkerOnExam { get; set; }
        public virtual DbSet<rbd_StationWorkerOnStation> rbd_StationWorkerOnStation { get; set; }
        public virtual DbSet<rbd_StationWorkerProperties> rbd_StationWorkerProperties { get; set; }
        public virtual DbSet<rbd_StationWorkerProperties_Log> rbd_StationWorkerProperties_Log { get; set; }
        public virtual DbSet<rbd_StationWorkers> rbd_StationWorkers { get; set; }
        public virtual DbSet<rbd_StationWorkersAccreditation> rbd_StationWorkersAccreditation { get; set; }
        public virtual DbSet<rbd_StationWorkersSubjects> rbd_StationWorkersSubjects { get; set; }
        public virtual DbSet<rbd_Townships> rbd_Townships { get; set; }
        public virtual DbSet<rbd_UsedWorkCodes> rbd_UsedWorkCodes { get; set; }
        public virtual DbSet<rbd_Versions> rbd_Versions { get; set; }
        /// <summary>
        /// EF caches translated query plans but not query results, so every query on a set goes to
        /// the database, even for rows that rarely change. Entities already tracked keep their
        /// in-memory values, which a new query does not overwrite by default.
        /// </summary>
        public virtual DbSet<rbdc_AddressTypes> rbdc_AddressTypes { get; set; }
        public virtual DbSet<rbdc_AppealConditions> rbdc_AppealConditions { get; set; }
        public virtual DbSet<rbdc_AppealTypes> rbdc_AppealTypes { get; set; }
        public virtual DbSet<rbdc_BuildingTypes> rbdc_BuildingTypes { get; set; }
        public virtual DbSet<rbdc_CertificateStatuses> rbdc_CertificateStatuses { get; set; }
        public virtual DbSet<rbdc_Citizenship> rbdc_Citizenship { get; set; }
        public virtual DbSet<rbdc_DocumentTypes> rbdc_DocumentTypes { get; set; }
        public virtual DbSet<rbdc_EducationKinds> rbdc_EducationKinds { get; set; }
        public virtual DbSet<rbdc_EducationTypes> rbdc_EducationTypes { get; set; }
        public virtual DbSet<rbdc_ExamTechnologies> rbdc_ExamTechnologies { get; set; }
        public virtual DbSet<rbdc_ExpertCategories> rbdc_ExpertCategories { get; set; }
        public virtual DbSet<rbdc_LicenseConditions> rbdc_LicenseConditions { get; set; }
        public virtual DbSet<rbdc_LimitedPotentials> rbdc_LimitedPotentials { get; set; }
        public virtual DbSet<rbdc_LocalityTypes> rbdc_LocalityTypes { get; set; }
        public virtual DbSet<rbdc_Ministries> rbdc_Ministries { get; set; }
        public virtual DbSet<rbdc_ParticipantCategories> rbdc_ParticipantCategories { get; set; }
        public virtual DbSet<rbdc_ProcessConditions> rbdc_ProcessConditions { get; set; }
        public virtual DbSet<rbdc_Regions> rbdc_Regions { get; set; }
        public virtual DbSet<rbdc_RegionTimeZone> rbdc_RegionTimeZone { get; set; }
        public virtual DbSet<rbdc_SchoolKinds> rbdc_SchoolKinds { get; set; }
        public virtual DbSet<rbdc_SchoolProperties> rbdc_SchoolProperties { get; set; }
        public virtual DbSet<rbdc_SchoolTypes> rbdc_SchoolTypes { get; set; }
        public virtual DbSet<rbdc_StationFormsFieldsHelper> rbdc_StationFormsFieldsHelper { get; set; }
        public virtual DbSet<rbdc_StreetTypes> rbdc_StreetTypes { get; set; }
        public virtual DbSet<rbdc_Study> rbdc_Study { get; set; }
        public virtual DbSet<rbdc_SWorkerPositions> rbdc_SWorkerPositions { get; set; }
        public virtual DbSet<rbdc_SWorkerRoles> rbdc_SWorkerRoles { get; set; }
        public virtual DbSet<rbdc_TimeZones> rbdc_TimeZones { get; set; }
        public virtual DbSet<rbdc_TownTypes> rbdc_TownTypes { get; set; }
        /// <summary>
        /// To see current database values for an entity that is already tracked, call Reload on its
        /// entry. Re-querying alone returns the tracked object with its in-memory values unchanged.
        /// </summary>
        public virtual DbSet<rep_LastActions> rep_LastActions { get; set; }
        public virtual DbSet<rep_ProtocolData> rep_ProtocolData { get; set; }
        /// <summary>
        /// If an entity type declares a concurrency token, SaveChanges puts that token's original
        /// value in the update's condition. When no row matches, it throws
        /// DbUpdateConcurrencyException, and the caller has to reload or overwrite.
        /// </summary>
        public virtual DbSet<res_Answers> res_Answers { get; set; }
        public virtual DbSet<res_Complects> res_Complects { get; set; }
        public virtual DbSet<res_Complects_stat> res_Complects_stat { get; set; }
        public virtual DbSet<res_HumanTests> res_HumanTests { get; set; }
        public virtual DbSet<res_HumanTests_del> res_HumanTests_del { get; set; }
        public virtual DbSet<res_Marks> res_Marks { get; set; }
        public virtual DbSet<res_SubComplects> res_SubComplects { get; set; }
        public virtual DbSet<res_SubComplects_stat> res_SubComplects_stat { get; set; }
        public virtual DbSet<res_SubTests> res_SubTests { get; set; }
        public virtual DbSet<res_SubTests_del> res_SubTests_del { get; set; }
        public virtual DbSet<resc_ComplectTypes> resc_ComplectTypes { get; set; }
        /// <summary>
        /// Sets for types with plain names such as Roles and Users sit beside prefixed sets with
        /// similar names. Each is a distinct entity type, so picking the wrong one silently queries
        /// a different type rather than failing.
        /// </summary>
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<rpt_BlockedHumanTests> rpt_BlockedHumanTests { get; set; }
        public virtual DbSet<rpt_ExamProperties> rpt_ExamProperties { get; set; }
        public virtual DbSet<rpt_RbdBlockedChecks> rpt_RbdBlockedChecks { get; set; }
        public virtual DbSet<rpt_RbdChecks> rpt_RbdChecks { get; set; }
        /// <summary>
        /// Each query opens the connection when it starts and closes it when it finishes. If the
        /// caller opened Database.Connection explicitly, EF leaves it open until the caller closes
        /// it or the instance is disposed.
        /// </summary>
        public virtual DbSet<rt_Blocks> rt_Blocks { get; set; }
        public virtual DbSet<rt_Events> rt_Events { get; set; }
        public virtual DbSet<rt_NetworkFolders> rt_NetworkFolders { get; set; }
        public virtual DbSet<rt_Sessions> rt_Sessions { get; set; }
        public virtual DbSet<rt_Settings> rt_Settings { get; set; }
        public virtual DbSet<rt_VersionsSQL> rt_VersionsSQL { get; set; }
        /// <summary>
        /// Database.BeginTransaction on this instance lets several SaveChanges calls and raw SQL
        /// commands commit or roll back together. Without it, each SaveChanges commits on its own.
        /// </summary>
        public virtual DbSet<sc_Categories> sc_Categories { get; set; }
        public virtual DbSet<sc_CheckTypes> sc_CheckTypes { get; set; }
        public virtual DbSet<sc_Exams> sc_Exams { get; set; }
        public virtual DbSet<sc_ExamVariants> sc_ExamVariants { get; set; }
        public virtual DbSet<sc_Fields> sc_Fields { get; set; }
        public virtual DbSet<sc_MarkBorders> sc_MarkBorders { get; set; }
        public virtual DbSet<sc_RangingData> sc_RangingData { get; set; }
        public virtual DbSet<sc_Rules> sc_Rules { get; set; }
        public virtual DbSet<sc_ScalingData> sc_ScalingData { get; set; }
        public virtual DbSet<sc_SheetConformities> sc_SheetConformities { get; set; }
        public virtual DbSet<sc_SheetFields> sc_SheetFields { get; set; }
        public virtual DbSet<sc_SheetRules> sc_SheetRules { get; set; }
        public virtual DbSet<sc_Sheets> sc_Sheets { get; set; }
        public virtual DbSet<sc_Subjects> sc_Subjects { get; set; }
        public virtual DbSet<sc_SubjectSheets> sc_SubjectSheets { get; set; }
        public virtual DbSet<sc_Tasks> sc_Tasks { get; set; }
        public virtual DbSet<sc_TasksConfig> sc_TasksConfig { get; set; }
        public virtual DbSet<sc_TestTypes> sc_TestTypes { get; set; }
        public virtual DbSet<sc_Variants> sc_Variants { get; set; }
        public virtual DbSet<sc_Waves> sc_Waves { get; set; }
        public virtual DbSet<sca_Curators> sca_Curators { get; set; }
        public virtual DbSet<sca_Departments> sca_Departments { get; set; }
        public virtual DbSet<sca_Regions> sca_Regions { get; set; }
        public virtual DbSet<scp_ComplectVariants> scp_ComplectVariants { get; set; }
        public virtual DbSet<scp_ExamParams> scp_ExamParams { get; set; }
        public virtual DbSet<scp_ExamQueries> scp_ExamQueries { get; set; }
        public virtual DbSet<scp_RegionQueries> scp_RegionQueries { get; set; }
        public virtual DbSet<scp_RegionQueryGroups> scp_RegionQueryGroups { get; set; }
        public virtual DbSet<scp_RegionToCurator> scp_RegionToCurator { get; set; }
        public virtual DbSet<scp_StationQueries> scp_StationQueries { get; set; }
        public virtual DbSet<scp_WaveQueries> scp_WaveQueries { get; set; }
        /// <summary>
        /// Long queries on large sets are bounded by the command timeout, which stays at the
        /// provider's default because the constructor leaves Database.CommandTimeout unset. Set it
        /// on the instance before running the query if a longer limit is needed.
        /// </summary>
        public virtual DbSet<sht_Alts> sht_Alts { get; set; }
        public virtual DbSet<sht_Checks> sht_Checks { get; set; }
        public virtual DbSet<sht_ExamFinish> sht_ExamFinish { get; set; }
        public virtual DbSet<sht_FinalMarks_C> sht_FinalMarks_C { get; set; }
        public virtual DbSet<sht_FinalMarks_D> sht_FinalMarks_D { get; set; }
        public virtual DbSet<sht_Forms> sht_Forms { get; set; }
        public virtual DbSet<sht_Marks_AB> sht_Marks_AB { get; set; }
        public virtual DbSet<sht_Marks_C> sht_Marks_C { get; set; }
        public virtual DbSet<sht_Marks_D> sht_Marks_D { get; set; }
        public virtual DbSet<sht_Packages> sht_Packages { get; set; }
        public virtual DbSet<sht_Sheets_AB> sht_Sheets_AB { get; set; }
        public virtual DbSet<sht_Sheets_C> sht_Sheets_C { get; set; }
        public virtual DbSet<sht_Sheets_D> sht_Sheets_D { get; set; }
        public virtual DbSet<sht_Sheets_R> sht_Sheets_R { get; set; }
        public virtual DbSet<st_Marks_C> st_Marks_C { get; set; }
        public virtual DbSet<st_Sheets_C> st_Sheets_C { get; set; }
        public virtual DbSet<trd_Projects> trd_Projects { get; set; }
        public virtual DbSet<use_DCResults> use_DCResults { get; set; }
        public virtual DbSet<use_DCResultsF> use_DCResultsF { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<LoadErrs> LoadErrs { get; set; }
        public virtual DbSet<LoadFile> LoadFile { get; set; }
        public virtual DbSet<PdfFiles> PdfFiles { get; set; }
        public virtual DbSet<PressBoxs> PressBoxs { get; set; }
        public virtual DbSet<PressKims> PressKims { get; set; }
        public virtual DbSet<PressPacks> PressPacks { get; set; }
        public virtual DbSet<PressPre> PressPre { get; set; }
        public virtual DbSet<Technologies> Technologies { get; set; }
        public virtual DbSet<Counties> Counties { get; set; }
        public virtual DbSet<RegionsCounty> RegionsCounty { get; set; }
        public virtual DbSet<Complects_log> Complects_log { get; set; }
        public virtual DbSet<ComplectsChanges> ComplectsChanges { get; set; }
        public virtual DbSet<HumanTests_log> HumanTests_log { get; set; }
        public virtual DbSet<SubtestsChanges> SubtestsChanges { get; set; }
        public virtual DbSet<ViolatorsTests> ViolatorsTests { get; set; }
        public virtual DbSet<WrongTestConditions> WrongTestConditions { get; set; }
        public virtual DbSet<Auditoriums> Auditoriums { get; set; }
        public virtual DbSet<Batches> Batches { get; set; }
        /// <summary>
        /// Unlike every other set here, this property's name differs from its entity type's name.
        /// Under EF's default conventions the table comes from the entity type, not the property,
        /// so renaming this property alone changes only the C# code that uses it.
        /// </summary>
        public virtual DbSet<C> CheckRecords { get; set; }
        public virtual DbSet<CRC> CRC { get; set; }
        public virtual DbSet<Experts> Experts { get; set; }
        public virtual DbSet<Marks> Marks { get; set; }
        public virtual DbSet<Packages> Packages { get; set; }
        public virtual DbSet<Packages_log> Packages_log { get; set; }
        public virtual DbSet<Protocols> Protocols { get; set; }
        /// <summary>
        /// res_Complects, res_Complects1 and res_Complects_2 are three distinct entity types, each
        /// with its own set. EF tracks them independently, so an object loaded through one set is
        /// never the instance another set returns, even for matching key values.
        /// </summary>
        public virtual DbSet<res_Complects1> res_Complects1 { get; set; }
        public virtual DbSet<res_Complects_2> res_Complects_2 { get; set; }
        public virtual DbSet<sc_ExamVariants1> sc_ExamVariants1 { get; set; }
        public virtual DbSet<scp_ComplectVariants1> scp_ComplectVariants1 { get; set; }
        public virtual DbSet<scp_ComplectVariants_2> scp_ComplectVariants_2 { get; set; }
        public virtual DbSet<scp_ExamQueries1> scp_ExamQueries1 { get; set; }
        public virtual DbSet<scp_RegionQueries1> scp_RegionQueries1 { get; set; }
        public virtual DbSet<Codes> Codes { get; set; }
        public virtual DbSet<Exams> Exams { get; set; }
        public virtual DbSet<Regions> Regions { get; set; }
        public virtual DbSet<Stations> Stations { get; set; }
        public virtual DbSet<Technologies1> Technologies1 { get; set; }
        public virtual DbSet<Waves> Waves { get; set; }
        public virtual DbSet<ac_tmp_Corrections> ac_tmp_Corrections { get; set; }
        public virtual DbSet<fct_PdfFiles> fct_PdfFiles { get; set; }
        public virtual DbSet<fct_RegionsQueries> fct_RegionsQueries { get; set; }
        public virtual DbSet<ftc_ParticipantsReports> ftc_ParticipantsReports { get; set; }
        public virtual DbSet<orl_ParticipantsExamPStation_Log> orl_ParticipantsExamPStation_Log { get; set; }
        public virtual DbSet<prnf_VoidsLog> prnf_VoidsLog { get; set; }
        public virtual DbSet<prntmp_FullValidCertifications> prntmp_FullValidCertifications { get; set; }
        public virtual DbSet<prntmp_PartValidCertifications> prntmp_PartValidCertifications { get; set; }
        public virtual DbSet<prntmp_VoidOutCertificates> prntmp_VoidOutCertificates { get; set; }
        public virtual DbSet<rbc_BbQueries> rbc_BbQueries { get; set; }
        public virtual DbSet<rbc_BbResultsDuplicate> rbc_BbResultsDuplicate { get; set; }
        /// <summary>
        /// The _Log sets are queried and written like any other set. EF forms no link between a set
        /// and the log set that shares its stem, so saving a change through one adds nothing to the
        /// other by EF's doing. If both are written from code and must commit together, add both
        /// before the same SaveChanges call.
        /// </summary>
        public virtual DbSet<rbd_Address_Log> rbd_Address_Log { get; set; }
        public virtual DbSet<rbd_Areas_Log> rbd_Areas_Log { get; set; }
        public virtual DbSet<rbd_Auditoriums_Log> rbd_Auditoriums_Log { get; set; }
        public virtual DbSet<rbd_AuditoriumsSubjects_Log> rbd_AuditoriumsSubjects_Log { get; set; }
        public virtual DbSet<rbd_CertificateKeys_Log> rbd_CertificateKeys_Log { get; set; }
        public virtual DbSet<rbd_CurrentRegion_Log> rbd_CurrentRegion_Log { get; set; }
        public virtual DbSet<rbd_CurrentRegionAddress_Log> rbd_CurrentRegionAddress_Log { get; set; }
        public virtual DbSet<rbd_ExamPassport_Log> rbd_ExamPassport_Log { get; set; }
        public virtual DbSet<rbd_Experts_Log> rbd_Experts_Log { get; set; }
        public virtual DbSet<rbd_ExpertsExams_Log> rbd_ExpertsExams_Log { get; set; }
        public virtual DbSet<rbd_ExpertsSubjects_Log> rbd_ExpertsSubjects_Log { get; set; }
        public virtual DbSet<rbd_Governments_Log> rbd_Governments_Log { get; set; }
        public virtual DbSet<rbd_Locks_Log> rbd_Locks_Log { get; set; }
        public virtual DbSet<rbd_OrganizationRoles_Log> rbd_OrganizationRoles_Log { get; set; }
        public virtual DbSet<rbd_ParticipantProperties_Log> rbd_ParticipantProperties_Log { get; set; }
        public virtual DbSet<rbd_Participants_History> rbd_Participants_History { get; set; }
        public virtual DbSet<rbd_ParticipantsExamPStation_Log> rbd_ParticipantsExamPStation_Log { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnSchool_Log> rbd_ParticipantsExamsOnSchool_Log { get; set; }
        public virtual DbSet<rbd_ParticipantsExamsOnStation_Log> rbd_ParticipantsExamsOnStation_Log { get; set; }
        public virtual DbSet<rbd_ParticipantsProfSubject_Log> rbd_ParticipantsProfSubject_Log { get; set; }
        public virtual DbSet<rbd_ParticipantsSubject_Log> rbd_ParticipantsSubject_Log { get; set; }
        public virtual DbSet<rbd_PCenters_Log> rbd_PCenters_Log { get; set; }
        public virtual DbSet<rbd_Places_Log> rbd_Places_Log { get; set; }
        public virtual DbSet<rbd_RegionFiles_Log> rbd_RegionFiles_Log { get; set; }
        public virtual DbSet<rbd_RegionRequisites_Log> rbd_RegionRequisites_Log { get; set; }
        public virtual DbSet<rbd_RegionSettings_Log> rbd_RegionSettings_Log { get; set; }
        public virtual DbSet<rbd_SchoolAddress_Log> rbd_SchoolAddress_Log { get; set; }
        public virtual DbSet<rbd_SchoolParticipant_Log> rbd_SchoolParticipant_Log { get; set; }
        public virtual DbSet<rbd_Schools_Log> rbd_Schools_Log { get; set; }
        public virtual DbSet<rbd_SeatingProperty_Log> rbd_SeatingProperty_Log { get; set; }
        public virtual DbSet<rbd_StationExamAuditory_Log> rbd_StationExamAuditory_Log { get; set; }
        public virtual DbSet<rbd_StationFormActHelp> rbd_StationFormActHelp { get; set; }
        public virtual DbSet<rbd_StationProperties_log> rbd_StationProperties_log { get; set; }
        public virtual DbSet<rbd_Stations_Log> rbd_Stations_Log { get; set; }
        public virtual DbSet<rbd_StationsExams_Log> rbd_StationsExams_Log { get; set; }
        public virtual DbSet<rbd_StationsExamsFiles_Log> rbd_StationsExamsFiles_Log { get; set; }
        public virtual DbSet<rbd_StationsExamsProperties_Log> rbd_StationsExamsProperties_Log { get; set; }
        public virtual DbSet<rbd_StationWorkerOnExam_Log> rbd_StationWorkerOnExam_Log { get; set; }
        public virtual DbSet<rbd_StationWorkerOnStation_Log> rbd_StationWorkerOnStation_Log { get; set; }
        public virtual DbSet<rbd_StationWorkers_Log> rbd_StationWorkers_Log { get; set; }
        public virtual DbSet<rbd_StationWorkersAccreditation_Log> rbd_StationWorkersAccreditation_Log { get; set; }
        public virtual DbSet<rbd_StationWorkersSubjects_Log> rbd_StationWorkersSubjects_Log { get; set; }
        public virtual DbSet<rbd_Versions_Log> rbd_Versions_Log { get; set; }
        public virtual DbSet<rpt_FederalDistricts> rpt_FederalDistricts { get; set; }
        public virtual DbSet<rpt_RbdCheckReports> rpt_RbdCheckReports { get; set; }
        public virtual DbSet<rpt_RegionsData> rpt_RegionsData { get; set; }
        public virtual DbSet<rpt_Sheets_AB_fix> rpt_Sheets_AB_fix { get; set; }
        public virtual DbSet<rpt_Sheets_C_fix> rpt_Sheets_C_fix { get; set; }
        public virtual DbSet<rpt_Sheets_R_fix> rpt_Sheets_R_fix { get; set; }
        public virtual DbSet<rpt_TestTypes> rpt_TestTypes { get; set; }
        public virtual DbSet<rpt_Waves> rpt_Waves { get; set; }
        public virtual DbSet<rt_Services> rt_Services { get; set; }
        public virtual DbSet<scp_ExamParams_log> scp_ExamParams_log { get; set; }
        public virtual DbSet<scp_ExamQueries_log> scp_ExamQueries_log { get; set; }
        public virtual DbSet<scp_RegionQueries_log> scp_RegionQueries_log { get; set; }
        public virtual DbSet<scp_RegionQueryGroups_log> scp_RegionQueryGroups_log { get; set; }
        public virtual DbSet<scp_StationQueries_log> scp_StationQueries_log { get; set; }
        public virtual DbSet<scp_WaveQueries_log> scp_WaveQueries_log { get; set; }
        public virtual DbSet<scp_Zones> scp_Zones { get; set; }
        public virtual DbSet<sht_ExamFinish_log> sht_ExamFinish_log { get; set; }
        public virtual DbSet<use_Analysis> use_Analysis { get; set; }
        public virtual DbSet<usr_Roles_Log> usr_Roles_Log { get; set; }
        public virtual DbSet<usr_UserKey_Log> usr_UserKey_Log { get; set; }
        public virtual DbSet<usr_Users_Log> usr_Users_Log { get; set; }
        public virtual DbSet<usr_UsersRoles_Log> usr_UsersRoles_Log { get; set; }
        public virtual DbSet<ToCancel> ToCancel { get; set; }
        public virtual DbSet<TomObjects> TomObjects { get; set; }
        /// <summary>
        /// Sets from here down are handled by EF exactly like those above, whatever their names
        /// suggest, and each of their types needs a key too. If the mapped object can return
        /// several rows with the same key value, tracking makes every such row come back as the
        /// first object materialised for that key.
        /// </summary>
        public virtual DbSet<ccp_PlanByRegionsEffectivesView> ccp_PlanByRegionsEffectivesView { get; set; }
        public virtual DbSet<ccp_PlanEffectivesView> ccp_PlanEffectivesView { get; set; }
        public virtual DbSet<ftc_prn_ThirdCheck> ftc_prn_ThirdCheck { get; set; }
        public virtual DbSet<ftcv_ac_Appeals> ftcv_ac_Appeals { get; set; }
        public virtual DbSet<ftcv_ComplectsToConvert> ftcv_ComplectsToConvert { get; set; }
        public virtual DbSet<ftcv_ExamParams> ftcv_ExamParams { get; set; }
        public virtual DbSet<ftcv_ExamQueries> ftcv_ExamQueries { get; set; }
        public virtual DbSet<ftcv_GetWrongFinalMarks_C> ftcv_GetWrongFinalMarks_C { get; set; }
        public virtual DbSet<ftcv_KEgeRegionsToCheck> ftcv_KEgeRegionsToCheck { get; set; }
        public virtual DbSet<ftcv_KEgeSoftwares> ftcv_KEgeSoftwares { get; set; }
        public virtual DbSet<ftcv_KEgeWorksAnswers> ftcv_KEgeWorksAnswers { get; set; }
        public virtual DbSet<ftcv_KimToVariant> ftcv_KimToVariant { get; set; }
        public virtual DbSet<ftcv_MaxCategories> ftcv_MaxCategories { get; set; }
        public virtual DbSet<ftcv_MixedVariants> ftcv_MixedVariants { get; set; }
        public virtual DbSet<ftcv_NotAccessForGIA> ftcv_NotAccessForGIA { get; set; }
        public virtual DbSet<ftcv_orl_RawResults> ftcv_orl_RawResults { get; set; }
        public virtual DbSet<ftcv_prn_CancelledCertificates> ftcv_prn_CancelledCertificates { get; set; }
        public virtual DbSet<ftcv_prn_Certificates> ftcv_prn_Certificates { get; set; }
        public virtual DbSet<ftcv_prn_CertificatesMarks> ftcv_prn_CertificatesMarks { get; set; }
        public virtual DbSet<ftcv_prn_Participants_2017> ftcv_prn_Participants_2017 { get; set; }
        public virtual DbSet<ftcv_RegionQueries> ftcv_RegionQueries { get; set; }
        public virtual DbSet<ftcv_RegionQueryGroups> ftcv_RegionQueryGroups { get; set; }
        public virtual DbSet<ftcv_res_BarcodesForComplects> ftcv_res_BarcodesForComplects { get; set; }
        public virtual DbSet<ftcv_res_FullComplects> ftcv_res_FullComplects { get; set; }
        public virtual DbSet<ftcv_res_HumanTests> ftcv_res_HumanTests { get; set; }
        public virtual DbSet<ftcv_res_HumanTests_FBC_2017> ftcv_res_HumanTests_FBC_2017 { get; set; }
        public virtual DbSet<ftcv_SheetsAuditoriums> ftcv_SheetsAuditoriums { get; set; }
        public virtual DbSet<ftcv_sht_Packages> ftcv_sht_Packages { get; set; }
        public virtual DbSet<ftcv_sht_Packages_AB> ftcv_sht_Packages_AB { get; set; }
        public virtual DbSet<ftcv_sht_Packages_AB_To_Complect> ftcv_sht_Packages_AB_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_Complects_To_Convert> ftcv_sht_Packages_Complects_To_Convert { get; set; }
        public virtual DbSet<ftcv_sht_Packages_Complects_To_Convert_CC> ftcv_sht_Packages_Complects_To_Convert_CC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_D> ftcv_sht_Packages_D { get; set; }
        public virtual DbSet<ftcv_sht_Packages_D_To_Complect> ftcv_sht_Packages_D_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GC> ftcv_sht_Packages_GC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GC_To_Complect> ftcv_sht_Packages_GC_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GDC> ftcv_sht_Packages_GDC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GDC_To_Complect> ftcv_sht_Packages_GDC_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GSC> ftcv_sht_Packages_GSC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_GSC_To_Complect> ftcv_sht_Packages_GSC_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_HC> ftcv_sht_Packages_HC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_HC_To_Complect> ftcv_sht_Packages_HC_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_R> ftcv_sht_Packages_R { get; set; }
        public virtual DbSet<ftcv_sht_Packages_R_To_Complect> ftcv_sht_Packages_R_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_To_Complect> ftcv_sht_Packages_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Packages_To_Convert> ftcv_sht_Packages_To_Convert { get; set; }
        public virtual DbSet<ftcv_sht_Packages_UC> ftcv_sht_Packages_UC { get; set; }
        public virtual DbSet<ftcv_sht_Packages_UC_To_Complect> ftcv_sht_Packages_UC_To_Complect { get; set; }
        public virtual DbSet<ftcv_sht_Sheets_C> ftcv_sht_Sheets_C { get; set; }
        public virtual DbSet<ftcv_StationQueries> ftcv_StationQueries { get; set; }
        public virtual DbSet<ftcv_StationsParticipantsInfo> ftcv_StationsParticipantsInfo { get; set; }
        public virtual DbSet<kegev_AuditoriumSoft> kegev_AuditoriumSoft { get; set; }
        public virtual DbSet<kegev_GetZoneCode> kegev_GetZoneCode { get; set; }
        public virtual DbSet<kegev_KIM> kegev_KIM { get; set; }
        /// <summary>
        /// Queries that only count or sum, such as Count() or Sum over a projection, run entirely
        /// in the database and load no entities, so they stay cheap on sets with many rows. Calling
        /// ToList first would pull the rows into memory and do the work there.
        /// </summary>
        public virtual DbSet<monv_AppealsInfo> monv_AppealsInfo { get; set; }
        public virtual DbSet<monv_AuditoriumStock> monv_AuditoriumStock { get; set; }
        public virtual DbSet<monv_BlanksInfo> monv_BlanksInfo { get; set; }
        public virtual DbSet<monv_ExamQueries> monv_ExamQueries { get; set; }
        public virtual DbSet<monv_ExpertsQuantity> monv_ExpertsQuantity { get; set; }
        public virtual DbSet<monv_GovernmentParticipantsQuantity> monv_GovernmentParticipantsQuantity { get; set; }
        public virtual DbSet<monv_ParticipantsDistributedQuantity> monv_ParticipantsDistributedQuantity { get; set; }
        public virtual DbSet<monv_ParticipantsEge> monv_ParticipantsEge { get; set; }
        public virtual DbSet<monv_ParticipantsExamsQuantity> monv_ParticipantsExamsQuantity { get; set; }
        public virtual DbSet<monv_ParticipantsQuantity> monv_ParticipantsQuantity { get; set; }
        public virtual DbSet<monv_ProtocolsInfo> monv_ProtocolsInfo { get; set; }
        public virtual DbSet<monv_RegionExpertsOnSubject> monv_RegionExpertsOnSubject { get; set; }
        public virtual DbSet<monv_SchoolsQuantity> monv_SchoolsQuantity { get; set; }
        public virtual DbSet<monv_StationFormAct> monv_StationFormAct { get; set; }
        public virtual DbSet<monv_StationsPlanning> monv_StationsPlanning { get; set; }
        public virtual DbSet<monv_WorkerPositionsQwantity> monv_WorkerPositionsQwantity { get; set; }
        public virtual DbSet<orlv_Exams> orlv_Exams { get; set; }
        public virtual DbSet<orlv_ParticipantsExamPStation> orlv_ParticipantsExamPStation { get; set; }
        /// <summary>
        /// Selecting into an anonymous or DTO type returns untracked values and fetches only the
        /// selected columns. This is lighter than materialising whole entities when the caller only
        /// reads the data.
        /// </summary>
        public virtual DbSet<prn_DataCertificate> prn_DataCertificate { get; set; }
        public virtual DbSet<prnM_FullDataForFBC> prnM_FullDataForFBC { get; set; }
        public virtual DbSet<prnM_FullDataForFBC_old> prnM_FullDataForFBC_old { get; set; }
        public virtual DbSet<prnM_FullVoidForFBC> prnM_FullVoidForFBC { get; set; }
        public virtual DbSet<prnV_DataDenyFBC> prnV_DataDenyFBC { get; set; }
        public virtual DbSet<prnV_DataFBC> prnV_DataFBC { get; set; }
        public virtual DbSet<prnV_GeneratedCertificates> prnV_GeneratedCertificates { get; set; }
        public virtual DbSet<v_MarksResult> v_MarksResult { get; set; }
        public virtual DbSet<vBbFind> vBbFind { get; set; }
        public virtual DbSet<vBbSavierParams> vBbSavierParams { get; set; }
        public virtual DbSet<vBlankQueryParamsFind> vBlankQueryParamsFind { get; set; }
        public virtual DbSet<vBlankQuerySavierParams> vBlankQuerySavierParams { get; set; }
        public virtual DbSet<vftc_Experts> vftc_Experts { get; set; }
        /// <summary>
        /// A new set is added by declaring another virtual DbSet property here for an entity type
        /// not yet listed, and EF includes it when it builds the model. Queries on it succeed only
        /// if the database has the object its mapping points to.
        /// </summary>
        public virtual DbSet<ftcv_Zones> ftcv_Zones { get; set; }
    }
}
