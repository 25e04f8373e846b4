/*
 * Registers the CalsaLio API client in the Microsoft dependency injection container.
 * AddCalsaLioApiClient builds the versioned API base address and binds IHttpService to a typed
 * HttpClient with that address. It then stores the application id in a singleton header object and
 * registers the API area services. Those services are registered behind their interfaces and, in a
 * separate step, as their concrete classes, all with scoped lifetime.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using CalsaLio.Api.Client.Services;
using CalsaLio.Extensions;

namespace CalsaLio.Api.Client.ServiceCollectionExtensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// baseUrl must be absolute, because new Uri(string) throws UriFormatException on a
        /// relative one.
        /// </summary>
        public static void AddCalsaLioApiClient(this IServiceCollection services, string baseUrl, string applicationId = "")
        {
            // Resolving api/ against this base keeps its last path segment only when the base ends
            // in '/'. Example: a base path /app/ gives /app/api/ and then /app/api/v1/. A base
            // path /app without the slash would have app replaced, giving /api/.
            var url = new Uri(baseUrl.EnsureEndsWithForwardSlash());
            url = new Uri(url, $"api/");
            // The previous step also ends in '/', so v1/ is appended after api/ instead of
            // replacing it.
            url = new Uri(url, $"v1/");

            var apiUrl = url.ToString();

            // Registers HttpService as a typed client for IHttpService. The factory sets
            // BaseAddress on each HttpClient it creates, so relative request uris sent through
            // that client resolve under the api/v1/ address.
            services.AddHttpClient<IHttpService, HttpService>(client => client.BaseAddress = new Uri(apiUrl));
            // One PnApiHeaders instance holding applicationId is shared by every scope and every
            // consumer that resolves IPnApiHeaders.
            services.AddSingleton<IPnApiHeaders>(new PnApiHeaders { ApplicationId = applicationId });
            AddInterfaces(services);
            AddConcreteImplementations(services);
        }

        /// <summary>
        /// Maps the client interfaces to their implementations with scoped lifetime. Within one
        /// scope, all consumers of the same interface share one instance, and a new scope gets new
        /// ones.
        /// </summary>
        private static void AddInterfaces(IServiceCollection services)
        {
            // IApiClient is registered first, but instances are built only on resolution, so its
            // dependencies just need to be registered before that happens.
            services.AddScoped<IApiClient, ApiClient>();
            // AddScoped returns the same IServiceCollection, which lets the remaining
            // registrations chain in one statement.
            services.AddScoped<IAccountCensusTemplates, AccountCensusTemplates>()
                    .AddScoped<IAccounts, Accounts>()
                    .AddScoped<IAccountTypes, AccountTypes>()
                    .AddScoped<IAdmin, Admin>()
                    .AddScoped<IBilling, Billing>()
                    .AddScoped<IAuthentication, Authentication>()
                    .AddScoped<ICampaigns, Campaigns>()
                    .AddScoped<ICampaignContactStepEmail, CampaignContactStepEmails>()
                    .AddScoped<ICampaignParticipantStepEmail, CampaignParticipantStepEmails>()
                    .AddScoped<ICampaignParticipantStepMail, CampaignParticipantStepMails>()
                    .AddScoped<ICampaignParticipantStepSms, CampaignParticipantStepSmses>()
                    .AddScoped<ICensusFiles, CensusFiles>()
                    .AddScoped<IDataRestoration, DataRestoration>()
                    .AddScoped<IErrorLogger, ErrorLogger>()
                    .AddScoped<IEmailTypes, EmailTypes>()
                    .AddScoped<IEmploymentStatusFilterTypes, EmploymentStatusFilterTypes>()
                    .AddScoped<IEncodingFileTypes, EncodingFileTypes>()
                    .AddScoped<IFileAccessKeys, FileAccessKeys>()
                    .AddScoped<IFiles, Files>()
                    .AddScoped<IImportConfigurations, ImportConfigurations>()
                    .AddScoped<IImportTypes, ImportTypes>()
                    .AddScoped<IInvoices, Invoices>()
                    .AddScoped<INotice, Notices>()
                    .AddScoped<INoticeParticipantStep, NoticeParticipantSteps>()
                    .AddScoped<INoticeParticipants, NoticeParticipants>()
                    .AddScoped<INoticeParticipantNotification, NoticeParticipantNotifications>()
                    .AddScoped<INoticeTypes, NoticeTypes>()
                    .AddScoped<IParticipants, Participants>()
                    .AddScoped<IPerformance, Performance>()
                    .AddScoped<IPlans, Plans>()
                    .AddScoped<IRecipientTypes, RecipientTypes>()
                    .AddScoped<IRoles, Roles>()
                    .AddScoped<IServiceProviderRoles, ServiceProviderRoles>()
                    .AddScoped<ISkipTrace, SkipTrace>()
                    .AddScoped<IStepTypes, StepTypes>()
                    .AddScoped<ITags, Tags>()
                    .AddScoped<ITemplates, Templates>()
                    .AddScoped<ITimezones, Timezones>()
                    .AddScoped<IUsers, Users>()
                    .AddScoped<IWorkflows, Workflows>()
                    .AddScoped<ISettings, Settings>()
                    .AddScoped<IUsersInvite, UserInvites>()
                    .AddScoped<SyroNor.Api.Client.Services.IVideo, SyroNor.Api.Client.Services.Videos>()
                    .AddScoped<ICalsaLioTypes, CalsaLioTypes>()
                    .AddScoped<ISubscriptions, Subscriptions>()
                    .AddScoped<IRevenueCommissions, RevenueCommissions>()
                    .AddScoped<IOauth, Oauth>();
        }

        /// <summary>
        /// Registers the concrete classes as service types of their own, so they can be injected by
        /// class name. These are separate from the interface registrations. In one scope, resolving
        /// ApiClient and resolving IApiClient yields two different instances, each with its own
        /// state.
        /// </summary>
        private static void AddConcreteImplementations(IServiceCollection services)
        {
            services.AddScoped(typeof(ApiClient));
            services.AddScoped(typeof(AccountCensusTemplates));
            services.AddScoped(typeof(Accounts));
            services.AddScoped(typeof(AccountTypes));
            services.AddScoped(typeof(Admin));
            services.AddScoped(typeof(Billing));
            services.AddScoped(typeof(Authentication));
            services.AddScoped(typeof(Campaigns));
            services.AddScoped(typeof(CensusFiles));
            services.AddScoped(typeof(DataRestoration));
            services.AddScoped(typeof(ErrorLogger));
            services.AddScoped(typeof(EmailTypes));
            services.AddScoped(typeof(EmploymentStatusFilterTypes));
            services.AddScoped(typeof(EncodingFileTypes));
            services.AddScoped(typeof(Files));
            services.AddScoped(typeof(ImportConfigurations));
            services.AddScoped(typeof(ImportTypes));
            services.AddScoped(typeof(Notices));
            services.AddScoped(typeof(NoticeParticipantSteps));
            services.AddScoped(typeof(NoticeParticipants));
            services.AddScoped(typeof(NoticeParticipantNotifications));
            services.AddScoped(typeof(NoticeTypes));
            services.AddScoped(typeof(Participants));
            services.AddScoped(typeof(Performance));
            services.AddScoped(typeof(Plans));
            services.AddScoped(typeof(RecipientTypes));
            services.AddScoped(typeof(Roles));
            services.AddScoped(typeof(ServiceProviderRoles));
            services.AddScoped(typeof(SkipTrace));
            services.AddScoped(typeof(StepTypes));
            services.AddScoped(typeof(Tags));
            services.AddScoped(typeof(Templates));
            services.AddScoped(typeof(Timezones));
            services.AddScoped(typeof(Users));
            services.AddScoped(typeof(Workflows));
            services.AddScoped(typeof(Settings));
            services.AddScoped(typeof(SyroNor.Api.Client.Services.Videos));
            services.AddScoped(typeof(Subscriptions));
            services.AddScoped(typeof(RevenueCommissions));
            services.AddScoped(typeof(Oauth));
        }
    }
}
