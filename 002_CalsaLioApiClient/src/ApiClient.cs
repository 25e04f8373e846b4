/*
 * Gathers the API service objects handed to the constructor into one facade, so callers reach each
 * resource area through a property such as Accounts or Videos instead of resolving each service
 * separately. The constructor stores the headers holder privately and copies each other argument
 * into its matching property, and does nothing else. Token and ApplicationId keep no state of
 * their own: they read and write the headers holder. HttpService reads that holder when it builds
 * each request, so with the same instance a token set here reaches later calls. Every service
 * property has a public setter, so any service can be swapped after construction, for example for
 * a test double.
 */
using CalsaLio.Api.Models.v1;
using System;

namespace CalsaLio.Api.Client
{
    public class ApiClient : IApiClient
    {
        /// <summary>
        /// This is the only place the header values are kept, so Token and ApplicationId always
        /// show what is stored in this object at the moment, including changes made through other
        /// references to it.
        /// </summary>
        private readonly IPnApiHeaders _headers;

        /// <summary>
        /// A pass-through to the headers holder. A token assigned here is used by HttpService when
        /// it next builds a request, provided both were built with the same IPnApiHeaders instance;
        /// requests already sent are unaffected.
        /// </summary>
        public string Token
        {
            get { return _headers.Token; }
            set { _headers.Token = value; }
        }

        /// <summary>
        /// This class has no setter for it, so the application id must be set on the IPnApiHeaders
        /// object itself. With a PnApiHeaders that was never assigned, this returns an empty
        /// string.
        /// </summary>
        public string ApplicationId
        {
            get { return _headers.ApplicationId; }
        }
        /// <summary>
        /// Types in CalsaLio.Api.Client.Services are written out in full because this file imports
        /// only System and CalsaLio.Api.Models.v1. Unqualified interface names resolve through the
        /// enclosing namespaces or the imported models namespace.
        /// </summary>
        public IAccountCensusTemplates AccountCensusTemplates { get; set; }
        public IAccounts Accounts { get; set; }
        public IAccountTypes AccountTypes { get; set; }
        public IAdmin Admin { get; set; }
        public IAuthentication Authentication { get; set; }
        public IBilling Billing { get; set; }
        public CalsaLio.Api.Client.Services.ICampaigns Campaigns { get; set; }
        public CalsaLio.Api.Client.Services.ICensusFiles CensusFiles { get; set; }
        public CalsaLio.Api.Client.Services.IDataRestoration DataRestoration { get; set; }
        public IEmailTypes EmailTypes { get; set; }
        public IEmploymentStatusFilterTypes EmploymentStatusFilter { get; set; }
        public IEncodingFileTypes EncodingFileTypes { get; set; }
        public CalsaLio.Api.Client.Services.IFileAccessKeys FileAccessKeys { get; set; }
        public CalsaLio.Api.Client.Services.IFiles Files { get; set; }
        public CalsaLio.Api.Client.Services.IImportConfigurations ImportConfigurations { get; set; }
        public IImportTypes ImportTypes { get; set; }
        public IInvoices Invoices { get; set; }
        public INoticeTypes NoticeTypes { get; set; }
        public CalsaLio.Api.Client.Services.INotice Notices { get; set; }
        public CalsaLio.Api.Client.Services.INoticeParticipantNotification NoticeParticipantNotifications { get; set; }
        public CalsaLio.Api.Client.Services.INoticeParticipantStep NoticeParticipantSteps { get; set; }
        public CalsaLio.Api.Client.Services.INoticeParticipants NoticeParticipant { get; set; }
        public CalsaLio.Api.Client.Services.IParticipants Participants { get; set; }
        public CalsaLio.Api.Client.Services.IPerformance Performance { get; set; }
        public CalsaLio.Api.Client.Services.IPlans Plans { get; set; }
        public IRoles Roles { get; set; }
        public IRecipientTypes RecipientTypes { get; set; }
        public IServiceProviderRoles ServiceProviderRoles { get; set; }
        public IStepTypes StepTypes { get; set; }
        public ITags Tags { get; set; }
        public CalsaLio.Api.Client.Services.ITemplates Templates { get; set; }
        public CalsaLio.Api.Client.Services.ITimezones Timezones { get; set; }
        public CalsaLio.Api.Client.Services.IUsers Users { get; set; }
        public CalsaLio.Api.Client.Services.IWorkflows Workflows { get; set; }
        public CalsaLio.Api.Client.Services.ISettings Settings { get; set; }
        public CalsaLio.Api.Client.Services.IUsersInvite UsersInvite { get; set; }
        public CalsaLio.Api.Client.Services.IErrorLogger ErrorLogger { get; set; }
        public CalsaLio.Api.Client.Services.ISkipTrace SkipTrace { get; set; }
        public CalsaLio.Api.Client.Services.ICampaignContactStepEmail CampaignContactStepEmail { get; set; }
        public CalsaLio.Api.Client.Services.ICampaignParticipantStepEmail CampaignParticipantStepEmail { get; set; }
        public CalsaLio.Api.Client.Services.ICampaignParticipantStepMail CampaignParticipantStepMail { get; set; }
        public CalsaLio.Api.Client.Services.ICampaignParticipantStepSms CampaignParticipantStepSms { get; set; }
        /// <summary>
        /// This is the only service whose interface sits under the SyroNor namespace; the Videos
        /// class in SyroNor.Api.Client.Services implements it.
        /// </summary>
        public SyroNor.Api.Client.Services.IVideo Videos { get; set; }
        public ICalsaLioTypes CalsaLioTypes { get; set; }
        public CalsaLio.Api.Client.Services.ISubscriptions Subscriptions { get; set; }
        public CalsaLio.Api.Client.Services.IRevenueCommissions RevenueCommissions { get; set; }
        public CalsaLio.Api.Client.Services.IOauth Oauth { get; set; }
        /// <summary>
        /// Each service arrives ready-made, so a container or caller must supply every parameter.
        /// The parameter order differs from the property order above, but the body assigns by
        /// explicit name, so reordering the assignments changes nothing. A null argument is stored
        /// as given and leaves its property null.
        /// </summary>
        public ApiClient(
            IPnApiHeaders headers,
            IAccounts accounts,
            IAccountTypes accountTypes,
            IAdmin admin,
            IAuthentication authentication,
            IAccountCensusTemplates accountCensusTemplates,
            IBilling billing,
            CalsaLio.Api.Client.Services.ICampaigns campaigns,
            CalsaLio.Api.Client.Services.ICampaignContactStepEmail campaignContactStepEmail,
            CalsaLio.Api.Client.Services.ICampaignParticipantStepEmail campaignParticipantStepEmail,
            CalsaLio.Api.Client.Services.ICampaignParticipantStepMail campaignParticipantStepMail,
            CalsaLio.Api.Client.Services.ICampaignParticipantStepSms campaignParticipantStepSms,
            CalsaLio.Api.Client.Services.ICensusFiles censusFiles,
            CalsaLio.Api.Client.Services.IDataRestoration dataRestoration,
            CalsaLio.Api.Client.Services.IErrorLogger errorLogger,
            IEmailTypes emailTypes,
            IEmploymentStatusFilterTypes employmentStatusFilter,
            IEncodingFileTypes encodingFileTypes,
            CalsaLio.Api.Client.Services.IFileAccessKeys fileAccessKeys,
            CalsaLio.Api.Client.Services.IFiles files,
            CalsaLio.Api.Client.Services.IImportConfigurations importConfigurations,
            IImportTypes importTypes,
            IInvoices invoices,
            CalsaLio.Api.Client.Services.INotice notices,
            CalsaLio.Api.Client.Services.INoticeParticipantStep noticeParticipantSteps,
            CalsaLio.Api.Client.Services.INoticeParticipants noticeParticipant,
            CalsaLio.Api.Client.Services.INoticeParticipantNotification noticeParticipantNotifications,
            INoticeTypes noticeTypes,
            CalsaLio.Api.Client.Services.IParticipants participants,
            CalsaLio.Api.Client.Services.IPerformance performance,
            CalsaLio.Api.Client.Services.IPlans plans,
            IRecipientTypes recipientTypes,
            IRoles roles,
            IStepTypes stepTypes,
            ITags tags,
            CalsaLio.Api.Client.Services.ITemplates templates,
            CalsaLio.Api.Client.Services.ITimezones timezones,
            CalsaLio.Api.Client.Services.IUsers users,
            CalsaLio.Api.Client.Services.IWorkflows workflows,
            CalsaLio.Api.Client.Services.ISettings settings,
            CalsaLio.Api.Client.Services.IUsersInvite usersInvite,
            CalsaLio.Api.Client.Services.ISkipTrace skipTrace,
            IServiceProviderRoles serviceProviderRoles,
            SyroNor.Api.Client.Services.IVideo videos,
            ICalsaLioTypes calsaLioTypes,
            CalsaLio.Api.Client.Services.ISubscriptions subscriptions,
            CalsaLio.Api.Client.Services.IRevenueCommissions revenueCommissions,
            CalsaLio.Api.Client.Services.Oauth oauth
            )
        {
            // Store this first: Token and ApplicationId both dereference this field.
            _headers = headers;

            // Each assignment copies only the reference, so the service objects stay shared with
            // whoever else holds them.
            AccountCensusTemplates = accountCensusTemplates;
            Accounts = accounts;
            AccountTypes = accountTypes;
            Admin = admin;
            Authentication = authentication;
            Billing = billing;
            Campaigns = campaigns;
            CampaignContactStepEmail = campaignContactStepEmail;
            CampaignParticipantStepEmail = campaignParticipantStepEmail;
            CampaignParticipantStepMail = campaignParticipantStepMail;
            CampaignParticipantStepSms = campaignParticipantStepSms;
            CensusFiles = censusFiles;
            DataRestoration = dataRestoration;
            ErrorLogger = errorLogger;
            EmailTypes = emailTypes;
            EmploymentStatusFilter = employmentStatusFilter;
            EncodingFileTypes = encodingFileTypes;
            FileAccessKeys = fileAccessKeys;
            Files = files;
            ImportConfigurations = importConfigurations;
            ImportTypes = importTypes;
            Invoices = invoices;
            NoticeTypes = noticeTypes;
            Notices = notices;
            NoticeParticipantSteps = noticeParticipantSteps;
            NoticeParticipant = noticeParticipant;
            NoticeParticipantNotifications = noticeParticipantNotifications;
            Participants = participants;
            Performance = performance;
            Plans = plans;
            RecipientTypes = recipientTypes;
            Roles = roles;
            StepTypes = stepTypes;
            Tags = tags;
            Templates = templates;
            Timezones = timezones;
            Users = users;
            Workflows = workflows;
            Settings = settings;
            UsersInvite = usersInvite;
            SkipTrace = skipTrace;
            ServiceProviderRoles = serviceProviderRoles;
            Videos = videos;
            CalsaLioTypes = calsaLioTypes;
            Subscriptions = subscriptions;
            RevenueCommissions = revenueCommissions;
            Oauth = oauth;
        }
    }
}
