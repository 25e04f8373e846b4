/*
 * Declares a single entry point that exposes the client's API areas as properties, next to a
 * settable Token and a read-only ApplicationId. Callers reach any resource through this one object
 * instead of resolving each service on its own. ServiceCollectionExtensions maps this interface to
 * ApiClient with scoped lifetime.
 */
using CalsaLio.Api.Models.v1;
using SyroNor.Api.Client.Services;
using CalsaLio.Api.Client.Services;



namespace CalsaLio.Api.Client
{
    public interface IApiClient
    {
        string Token { get; set; }
        string ApplicationId { get; }
        /// <summary>
        /// Every area property has a setter, so one area can be swapped, for example with a test
        /// double, without replacing the whole client.
        /// </summary>
        IAccountCensusTemplates AccountCensusTemplates { get; set; }
        IAccounts Accounts { get; set; }
        IAccountTypes AccountTypes { get; set; }
        IAdmin Admin { get; set; }
        IBilling Billing { get; set; }
        IAuthentication Authentication { get; set; }
        ICampaigns Campaigns { get; set; }
        ICampaignContactStepEmail CampaignContactStepEmail { get; set; }
        ICampaignParticipantStepEmail CampaignParticipantStepEmail { get; set; }
        ICampaignParticipantStepMail CampaignParticipantStepMail { get; set; }
        ICampaignParticipantStepSms CampaignParticipantStepSms { get; set; }
        ICensusFiles CensusFiles { get; set; }
        IDataRestoration DataRestoration { get; set; }
        IErrorLogger ErrorLogger { get; set; }
        IEmailTypes EmailTypes { get; set; }
        /// <summary>
        /// Property names do not always match their types: EmploymentStatusFilter is an
        /// IEmploymentStatusFilterTypes, and NoticeParticipant is an INoticeParticipants.
        /// </summary>
        IEmploymentStatusFilterTypes EmploymentStatusFilter { get; set; }
        IEncodingFileTypes EncodingFileTypes { get; set; }
        IFileAccessKeys FileAccessKeys { get; set; }
        IFiles Files { get; set; }
        IImportConfigurations ImportConfigurations { get; set; }
        IImportTypes ImportTypes { get; set; }
        IInvoices Invoices { get; set; }
        INoticeTypes NoticeTypes { get; set; }
        INotice Notices { get; set; }
        INoticeParticipantStep NoticeParticipantSteps { get; set; }
        INoticeParticipants NoticeParticipant { get; set; }
        INoticeParticipantNotification NoticeParticipantNotifications { get; set; }
        IParticipants Participants { get; set; }
        IPerformance Performance { get; set; }
        IPlans Plans { get; set; }
        IRecipientTypes RecipientTypes { get; set; }
        IRoles Roles { get; set; }
        IServiceProviderRoles ServiceProviderRoles { get; set; }
        ISkipTrace SkipTrace { get; set; }
        IStepTypes StepTypes { get; set; }
        ITags Tags { get; set; }
        ITemplates Templates { get; set; }
        ITimezones Timezones { get; set; }
        IUsers Users { get; set; }
        IWorkflows Workflows { get; set; }
        ISettings Settings { get; set; }
        IUsersInvite UsersInvite { get; set; }
        /// <summary>
        /// IVideo is taken from the SyroNor.Api.Client.Services namespace and is written with its
        /// full name.
        /// </summary>
        SyroNor.Api.Client.Services.IVideo Videos { get; set; }
        ICalsaLioTypes CalsaLioTypes { get; set; }
        ISubscriptions Subscriptions { get; set; }
        IRevenueCommissions RevenueCommissions { get; set; }
        IOauth Oauth { get; set; }
    }
}
