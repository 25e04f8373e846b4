/*
 * Checks, one area at a time, that a call through IApiClient goes out with the expected HTTP
 * method, path, query and body, and that the JSON answer comes back typed. Each test builds a
 * client and a recording handler with TestClient.Create, passing the text the handler will answer
 * with; setting handler.Answer swaps that text between calls in one test. AssertSent compares the
 * latest request's method and path, the path given relative to the versioned root, and
 * handler.Last exposes that request's headers, raw Body and parsed Json. Answers use camelCase
 * names, while request bodies are read back by PascalCase names.
 */
using System.Text;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Auth0;
using CalsaLio.Api.Models.v1.Commands;
using CalsaLio.Api.Models.v1.CreationalModels;

namespace CalsaLio.Api.Client.Tests;

/// <summary>
/// One representative call a job, through IApiClient as a caller resolves it.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Fixed ids shared by the tests; interpolating them into expected paths uses the same ToString
    /// form the client is expected to send.
    /// </summary>
    private static readonly Guid Id1 = Guid.Parse("11111111-1111-1111-1111-111111111111");
    private static readonly Guid Id2 = Guid.Parse("22222222-2222-2222-2222-222222222222");

    /// <summary>
    /// The handler answers "[]" because Tags.GetAll only needs a list; what matters here are the
    /// headers, with the token sent as "Bearer " plus api.Token and X-AppId taken from the
    /// application id that TestClient.Create set.
    /// </summary>
    [Fact]
    public async Task ClientSetUp_SendsAppIdAndTokenUnderTheVersionedRoot()
    {
        var (api, handler) = TestClient.Create("[]");
        api.Token = "token-1";

        await api.Tags.GetAll();

        Assert.Equal("app-1", api.ApplicationId);
        handler.AssertSent("GET", "tags");
        Assert.Equal("app-1", handler.Last.Headers["X-AppId"]);
        Assert.Equal("Bearer token-1", handler.Last.Headers["Authorization"]);
    }

    [Fact]
    public async Task Accounts_GetById()
    {
        // The lower-case JSON names in the answer still land on the PascalCase properties of
        // Account.
        var (api, handler) = TestClient.Create("""{"accountId":7,"name":"North"}""");

        var account = await api.Accounts.GetById(7);

        handler.AssertSent("GET", "accounts/7");
        Assert.Equal("North", account.Name);
    }

    [Fact]
    public async Task AccountCensusTemplates_AddMap()
    {
        // AddMap takes a template id and a single map, yet the answer is a list, so the map is
        // read back with Single().
        var (api, handler) = TestClient.Create("""[{"fileColumnHeader":"SSN"}]""");

        var maps = await api.AccountCensusTemplates.AddMap(Id1, new AccountCensusTemplateMap { FileColumnHeader = "SSN" });

        handler.AssertSent("POST", $"AccountCensusTemplates/{Id1}/map");
        Assert.Equal("SSN", (string?)handler.Last.Json["FileColumnHeader"]);
        Assert.Equal("SSN", maps.Single().FileColumnHeader);
    }

    [Fact]
    public async Task Admin_Authenticate()
    {
        // The nested user and roles objects check that AuthenticateResponse fills User and Roles,
        // not only Token.
        var (api, handler) = TestClient.Create("""{"user":{"userId":3},"roles":[{"code":"ADMIN"}],"token":"t-9"}""");

        var signedIn = await api.Admin.Authenticate("a@b.test", "secret");

        handler.AssertSent("POST", "admin/authenticate");
        Assert.Equal("a@b.test", (string?)handler.Last.Json["Email"]);
        Assert.Equal("secret", (string?)handler.Last.Json["Password"]);
        Assert.Equal("t-9", signedIn.Token);
        Assert.Equal(3, signedIn.User.UserId);
        Assert.Equal("ADMIN", signedIn.Roles.Single().Code);
    }

    [Fact]
    public async Task Authentication_Authenticate()
    {
        // Only token is answered, so User and Roles keep the defaults AuthenticateResponse gives
        // them.
        var (api, handler) = TestClient.Create("""{"token":"t-1"}""");

        var signedIn = await api.Authentication.Authenticate("u@b.test", "pw");

        handler.AssertSent("POST", "authentication/authenticate");
        Assert.Equal("u@b.test", (string?)handler.Last.Json["Email"]);
        Assert.Equal("t-1", signedIn.Token);
    }

    [Fact]
    public async Task Billing_Bill()
    {
        // The answer is a JSON string literal, so its quotes are escaped here and Bill returns the
        // text without them; both numbers land in the path in the order passed.
        var (api, handler) = TestClient.Create("\"billed\"");

        Assert.Equal("billed", await api.Billing.Bill(2026, 11));
        handler.AssertSent("GET", "billing/bill/2026/11");
    }

    [Fact]
    public async Task Campaigns_Add()
    {
        var (api, handler) = TestClient.Create("""{"campaignId":12}""");

        var campaign = await api.Campaigns.Add(new CampaignCreation { WorkflowId = 4 });

        handler.AssertSent("POST", "campaigns");
        Assert.Equal(4, (long)handler.Last.Json["WorkflowId"]!);
        Assert.Equal(12, campaign.CampaignId);

        // Setting Answer gives the second call its own JSON without building a new client.
        handler.Answer = """[{"campaignId":12}]""";
        // The cast to the concrete Services.Campaigns type is how this test reaches GetSteps.
        var steps = await ((Services.Campaigns)api.Campaigns).GetSteps(12);
        handler.AssertSent("GET", "campaigns/12/steps");
        Assert.Equal(12, steps.Single().CampaignId);
    }

    [Fact]
    public async Task CampaignContactStepEmail_GetByContactUserId()
    {
        // In the $$ raw string, {{Id2}} is the interpolation while single braces stay literal
        // JSON, so the answer carries Id2 as a quoted GUID.
        var (api, handler) = TestClient.Create($$"""{"campaignContactStepEmailId":"{{Id2}}"}""");

        var email = await api.CampaignContactStepEmail.GetByContactUserId(Id1, 5);

        handler.AssertSent("GET", $"campaigncontactstepemail/GetByContactUserId/{Id1}/5");
        Assert.Equal(Id2, email.CampaignContactStepEmailId);
    }

    [Fact]
    public async Task CampaignParticipantStepEmail_GetByParticipantEmailId()
    {
        var (api, handler) = TestClient.Create($$"""{"emailId":"{{Id2}}"}""");

        var email = await api.CampaignParticipantStepEmail.GetByParticipantEmailId(Id1, Id2);

        handler.AssertSent("GET", $"campaignparticipantstepemail/GetByParticipantEmailId/{Id1}/{Id2}");
        Assert.Equal(Id2, email.EmailId);
    }

    [Fact]
    public async Task CampaignParticipantStepMail_Add()
    {
        var (api, handler) = TestClient.Create($$"""{"mailId":"{{Id2}}"}""");

        var mail = await api.CampaignParticipantStepMail.Add(new CampaignParticipantStepMail { MailId = Id2 });

        handler.AssertSent("POST", "CampaignParticipantStepMail");
        // The Guid travels as its string form, which is why the body value is compared with
        // Id2.ToString().
        Assert.Equal(Id2.ToString(), (string?)handler.Last.Json["MailId"]);
        Assert.Equal(Id2, mail.MailId);
    }

    [Fact]
    public async Task CampaignParticipantStepSms_GetByParticipantPhoneId()
    {
        var (api, handler) = TestClient.Create($$"""{"participantPhoneId":"{{Id2}}"}""");

        var sms = await api.CampaignParticipantStepSms.GetByParticipantPhoneId(Id1, Id2);

        handler.AssertSent("GET", $"campaignParticipantStepSms/GetByParticipantPhoneId/{Id1}/{Id2}");
        Assert.Equal(Id2, sms.ParticipantPhoneId);
    }

    [Fact]
    public async Task CensusFiles_Import()
    {
        var (api, handler) = TestClient.Create($$"""{"censusFileId":"{{Id1}}"}""");

        var censusFile = await api.CensusFiles.Import(Id1);

        // Import sends a PUT whose body is an empty JSON object, "{}", rather than no body at all.
        handler.AssertSent("PUT", $"censusFiles/Import/{Id1}");
        Assert.Equal("{}", handler.Last.Body);
        Assert.Equal(Id1, censusFile.CensusFileId);
    }

    [Fact]
    public async Task DataRestoration_SendEmailWithLink()
    {
        var (api, handler) = TestClient.Create("""{"userId":8}""");

        var attempt = await api.DataRestoration.SendEmailWithLink(new PasswordRestoreRequest { Email = "u@b.test" });

        // The restore request is posted to the bare area path, with no action segment.
        handler.AssertSent("POST", "datarestoration");
        Assert.Equal("u@b.test", (string?)handler.Last.Json["Email"]);
        Assert.Equal(8, attempt.UserId);
    }

    [Fact]
    public async Task ErrorLogger_LogWarning()
    {
        var (api, handler) = TestClient.Create();

        await api.ErrorLogger.LogWarning("disk low", "Api", "trace");

        handler.AssertSent("POST", "errorlogs");
        // The warning goes out with the number 3 in Level, next to the message and component
        // passed to LogWarning.
        Assert.Equal(3, (int)handler.Last.Json["Level"]!);
        Assert.Equal("disk low", (string?)handler.Last.Json["Message"]);
        Assert.Equal("Api", (string?)handler.Last.Json["Component"]);
    }

    [Fact]
    public async Task FileAccessKeys_GetWasmAccessKey()
    {
        var (api, handler) = TestClient.Create("""{"type":"WASM"}""");

        var key = await api.FileAccessKeys.GetWasmAccessKey();

        handler.AssertSent("GET", "FileAccessKeys/wasm");
        // key! is needed because GetWasmAccessKey returns a nullable value; here the answer
        // carries type "WASM".
        Assert.Equal("WASM", key!.Type);
    }

    [Fact]
    public async Task Files_DownloadFile()
    {
        // The answer is plain text, not JSON: DownloadFile hands back the raw bytes, which the
        // test turns back into the same text.
        var (api, handler) = TestClient.Create("file text");

        var bytes = await api.Files.DownloadFile(Id1);

        handler.AssertSent("GET", $"files/{Id1}/download");
        Assert.Equal("file text", Encoding.UTF8.GetString(bytes));
    }

    [Fact]
    public async Task ImportConfigurations_GetImportLogSummariesPaged()
    {
        var (api, handler) = TestClient.Create("""{"data":[{"fileName":"a.pdf"}],"count":1}""");

        var grid = await api.ImportConfigurations.GetImportLogSummaries(Id1, 10, 5, "pdf");

        // 10 and 5 keep their call order in the path, and the filter text travels in the query.
        handler.AssertSent("GET", $"ImportConfigurations/{Id1}/logsummaries/10/5?filter=pdf");
        Assert.Equal("a.pdf", grid.Data.Single().FileName);

        await api.ImportConfigurations.GetImportLogSummaries(Id1, 0, 5, "a+b #1");
        // Trace of the escaping: "a+b #1" becomes a%2Bb+%231, since "+" turns into %2B, the space
        // into "+" and "#" into %23, so the "#" cannot start a URL fragment.
        handler.AssertSent("GET", $"ImportConfigurations/{Id1}/logsummaries/0/5?filter=a%2Bb+%231");
    }

    [Fact]
    public async Task Invoices_DownloadPdfOfSeveral()
    {
        var (api, handler) = TestClient.Create("%PDF");

        var pdf = await api.Invoices.DownloadPdf(new[] { Id1, Id2 });

        handler.AssertSent("POST", "invoices/multiplan/download/pdf");
        // Several ids go as a JSON array of GUID strings in the POST body, and "%PDF" comes back
        // as raw bytes.
        Assert.Equal($"[\"{Id1}\",\"{Id2}\"]", handler.Last.Body);
        Assert.Equal("%PDF", Encoding.UTF8.GetString(pdf));
    }

    [Fact]
    public async Task Notices_GetSBRReport()
    {
        var (api, handler) = TestClient.Create("""[{"noticeName":"SBR 2026","participantCount":14}]""");

        var rows = await api.Notices.GetSBRReport(new DateTime(2026, 1, 2), new DateTime(2026, 3, 4), 20, 10);

        // Dates are written year-month-day with two-digit month and day, so 2 January 2026 gives
        // 2026-01-02, while 20 and 10 keep their order in the path.
        handler.AssertSent("GET", "Notice/GetSBRReport/20/10?startDate=2026-01-02&endDate=2026-03-04");
        Assert.Equal(14, rows.Single().ParticipantCount);

        // The answer is "null" because only the request of GetAllNotices is checked.
        handler.Answer = "null";
        await api.Notices.GetAllNotices(new NoticesFilterModel(), "Lee/Co");
        // 0 and 25 appear in the path though the call passes neither, and the slash in "Lee/Co" is
        // escaped as %2F so the name stays one segment.
        handler.AssertSent("POST", "Notice/GetAllNotices/0/25/Lee%2FCo");
    }

    [Fact]
    public async Task NoticeParticipantNotifications_GetByAddressId()
    {
        var (api, handler) = TestClient.Create("""[{"notificationType":"MAIL"}]""");

        var notifications = await api.NoticeParticipantNotifications.GetByAddressId(Id1, Id2);

        // The area is reached as NoticeParticipantNotifications, but its route uses the singular
        // segment NoticeParticipantNotification.
        handler.AssertSent("GET", $"NoticeParticipantNotification/GetByAddressId/{Id1}/{Id2}");
        Assert.Equal("MAIL", notifications.Single().NotificationType);
    }

    [Fact]
    public async Task NoticeParticipantSteps_ConfirmNoticeStep()
    {
        var (api, handler) = TestClient.Create("true");

        Assert.True(await api.NoticeParticipantSteps.ConfirmNoticeStep(Id1));
        handler.AssertSent("POST", $"NoticeParticipantStep/ConfirmNoticeStep/{Id1}");
        Assert.Equal("{}", handler.Last.Body);
    }

    [Fact]
    public async Task NoticeParticipant_GetNoticeStatusByParticipantIds()
    {
        var (api, handler) = TestClient.Create("""[{"status":"SENT"}]""");

        var participants = await api.NoticeParticipant.GetParticiapantsNoticeStatusByParticipantIds(new[] { Id1 });

        handler.AssertSent("POST", "NoticeParticipant/GetParticiapantsNoticeStatusByParticipantIds");
        // The participant ids go as a JSON array in the POST body, not in the path.
        Assert.Equal($"[\"{Id1}\"]", handler.Last.Body);
        Assert.Equal("SENT", participants.Single().Status);
    }

    [Fact]
    public async Task Participants_GetParticipantForMergeAsksForThatParticipant()
    {
        // The answer nests the participant and a list of phones, read back through
        // token.Participant and token.ParticipantPhone.
        var (api, handler) = TestClient.Create("""{"participant":{"firstName":"Ada"},"participantPhone":[{"phone":"555"}]}""");

        var token = await api.Participants.GetParticipantForMerge(Id1);

        handler.AssertSent("GET", $"Participants/getparticipantformerge/{Id1}");
        Assert.Equal("Ada", token.Participant.FirstName);
        Assert.Equal("555", token.ParticipantPhone.Single().Phone);
    }

    [Fact]
    public async Task Performance_ErrorRoutesNameTheirComponent()
    {
        var (api, handler) = TestClient.Create("""[{"component":"Api"}]""");
        var performance = api.Performance;
        // Each entry pairs a method group with the path it must produce for 7 days; only the
        // all-components call leaves out the component segment.
        var calls = new (Func<int, Task<IEnumerable<ErrorLog>>> Call, string Path)[]
        {
            (performance.GetAllComponentsErrorsForLastDays, "performance/errors/7"),
            (performance.GetApiErrorsForLastDays, "performance/errors/Api/7"),
            (performance.GetWasmErrorsForLastDays, "performance/errors/Wasm/7"),
            (performance.GetCampaignManagerErrorsForLastDays, "performance/errors/CampaignManager/7"),
            (performance.GetEmailSenderErrorsForLastDays, "performance/errors/EmailSender/7"),
            (performance.GetMailSenderErrorsForLastDays, "performance/errors/MailSender/7"),
            (performance.GetSmsSenderErrorsForLastDays, "performance/errors/SmsSender/7"),
            (performance.GetSkipTraceErrorsForLastDays, "performance/errors/SkipTrace/7"),
        };

        foreach (var (call, path) in calls)
        {
            // One answer serves every call, so the Component check only proves the list was read;
            // the path check is what tells the routes apart.
            Assert.Equal("Api", (await call(7)).Single().Component);
            handler.AssertSent("GET", path);
        }
    }

    [Fact]
    public async Task Plans_UpdateHandsBackTheResult()
    {
        // A failed save comes back as a Result with IsSuccess false, which Update returns to the
        // caller; the test reads Message, not Value.
        var (api, handler) = TestClient.Create("""{"isSuccess":false,"message":"plan is locked"}""");

        var result = await api.Plans.Update(new Plan { PlanId = 6 });

        handler.AssertSent("PUT", "plans");
        Assert.Equal(6, (long)handler.Last.Json["PlanId"]!);
        Assert.False(result.IsSuccess);
        Assert.Equal("plan is locked", result.Message);
    }

    [Fact]
    public async Task SkipTrace_GetPagingItems()
    {
        var (api, handler) = TestClient.Create("""{"data":[{"status":"DONE"}],"count":1}""");

        var grid = await api.SkipTrace.GetPagingItems(10, 30, true);

        // Arguments 10 and 30 come out reversed in the path as "paging/30/10", and bool.ToString
        // writes true as "True" in the IsManual query.
        handler.AssertSent("GET", "skiptrace/paging/30/10?IsManual=True");
        Assert.Equal("DONE", grid.Data.Single().Status);
    }

    [Fact]
    public async Task Tags_Add()
    {
        var (api, handler) = TestClient.Create("""{"name":"vip"}""");

        var tag = await api.Tags.Add(new Tag { Name = "vip" });

        handler.AssertSent("POST", "tags");
        Assert.Equal("vip", (string?)handler.Last.Json["Name"]);
        Assert.Equal("vip", tag.Name);
    }

    [Fact]
    public async Task Templates_Add()
    {
        var (api, handler) = TestClient.Create("""{"templateId":31,"name":"Welcome"}""");

        var template = await api.Templates.Add(new AddTemplate { Name = "Welcome", StepTypeId = 2 });

        handler.AssertSent("POST", "templates");
        Assert.Equal("Welcome", (string?)handler.Last.Json["Name"]);
        // AddTemplate has no TemplateId property, so the body holds none, and the id 31 comes only
        // from the answer.
        Assert.Null(handler.Last.Json["TemplateId"]);
        Assert.Equal(31, template.TemplateId);
    }

    [Fact]
    public async Task Users_GetUserInvite()
    {
        var (api, handler) = TestClient.Create($$"""{"userInviteId":"{{Id1}}","userId":4}""");

        var invite = await api.Users.GetUserInvite(Id1);

        handler.AssertSent("GET", $"users/GetUserInvite/{Id1}");
        Assert.Equal(4, invite.UserId);
    }

    [Fact]
    public async Task Workflows_GetWorkflowType()
    {
        var (api, handler) = TestClient.Create("""{"workflowTypeId":3,"code":"SBR"}""");

        var type = await api.Workflows.GetWorkflowType(3);

        handler.AssertSent("GET", "workflows/GetWorkflowType/3");
        Assert.Equal("SBR", type.Code);
    }

    [Fact]
    public async Task Settings_GetByCode()
    {
        var (api, handler) = TestClient.Create("""{"settingId":2,"code":"SMTP","value":"mail.test"}""");

        var setting = await api.Settings.GetbyCode("SMTP");

        handler.AssertSent("GET", "Settings/GetbyCode/SMTP");
        Assert.Equal("mail.test", setting.Value);
    }

    [Fact]
    public async Task UsersInvite_AcceptInvite()
    {
        var (api, handler) = TestClient.Create("""{"userId":9}""");

        var invite = await api.UsersInvite.AcceptInviteAsync(Id1, new User { Email = "new@b.test" });

        // The invite id goes in the path and the user goes in the PUT body.
        handler.AssertSent("PUT", $"userinvite/AcceptInvite/{Id1}");
        Assert.Equal("new@b.test", (string?)handler.Last.Json["Email"]);
        Assert.Equal(9, invite.UserId);
    }

    [Fact]
    public async Task Videos_GetByNoticeId()
    {
        var (api, handler) = TestClient.Create("""[{"language":"es"}]""");

        var videos = await api.Videos.GetByNoticeId(Id1);

        handler.AssertSent("GET", $"Video/GetByNoticeId/{Id1}");
        Assert.Equal("es", videos.Single().Language);
    }

    [Fact]
    public async Task CalsaLioTypes_GetByPlanId()
    {
        var (api, handler) = TestClient.Create("""[{"workflowName":"Default"}]""");

        var types = await api.CalsaLioTypes.GetByPlanId(4);

        handler.AssertSent("GET", "CalsaLioTypes/GetByPlanId/4");
        Assert.Equal("Default", types.Single().WorkflowName);
    }

    [Fact]
    public async Task Subscriptions_GetByPlanId()
    {
        var (api, handler) = TestClient.Create($$"""{"subscriptionId":"{{Id1}}","planId":9}""");

        var subscription = await api.Subscriptions.GetByPlanId(9);

        handler.AssertSent("GET", "Subscription/GetByPlanId/9");
        Assert.Equal(Id1, subscription.SubscriptionId);
    }

    [Fact]
    public async Task RevenueCommissions_Update()
    {
        var (api, handler) = TestClient.Create("true");

        // This Update answers a bare JSON boolean rather than the saved object.
        Assert.True(await api.RevenueCommissions.Update(new RevenueCommission { RevenueCommissionId = Id1 }));
        handler.AssertSent("PUT", "RevenueCommissions");
        Assert.Equal(Id1.ToString(), (string?)handler.Last.Json["RevenueCommissionId"]);
    }

    [Fact]
    public async Task Oauth_Token()
    {
        // The token fields sit under "success" with snake_case names, which match the
        // JsonPropertyName names on Auth0TokenSuccess, so 3600 lands in ExpiresIn.
        var (api, handler) = TestClient.Create("""{"isSuccess":true,"success":{"access_token":"at-1","token_type":"Bearer","expires_in":3600}}""");

        var response = await api.Oauth.Token(new Auth0ClientCredentialsTokenRequest { ClientId = "id-1", ClientSecret = "s-1" });

        handler.AssertSent("POST", "oauth/token");
        // The request fields go out as client_id and client_secret because
        // Auth0ClientCredentialsTokenRequest names them that way.
        Assert.Equal("id-1", (string?)handler.Last.Json["client_id"]);
        Assert.Equal("s-1", (string?)handler.Last.Json["client_secret"]);
        Assert.True(response.IsSuccess);
        Assert.Equal("at-1", response.Success.AccessToken);
        Assert.Equal(3600, response.Success.ExpiresIn);
    }

    [Fact]
    public async Task ReferenceLookUps_GetById()
    {
        // One answer holding both name and displayName fits every lookup below: most read Name,
        // while Timezones reads DisplayName.
        var (api, handler) = TestClient.Create("""{"name":"N","displayName":"N"}""");
        // Path spellings differ from area to area, and ServiceProviderRoles is looked up by code
        // under a code segment rather than by id.
        var calls = new (Func<Task<string>> Call, string Path)[]
        {
            (async () => (await api.AccountTypes.GetById(1)).Name, "accounttypes/1"),
            (async () => (await api.EmailTypes.GetById(2)).Name, "emailtypes/2"),
            (async () => (await api.EmploymentStatusFilter.GetById(3)).Name, "employmentStatusFilterTypes/3"),
            (async () => (await api.EncodingFileTypes.GetById(4)).Name, "EncodingFileTypes/4"),
            (async () => (await api.ImportTypes.GetById(5)).Name, "importtypes/5"),
            (async () => (await api.NoticeTypes.GetById(6)).Name, "noticetypes/6"),
            (async () => (await api.RecipientTypes.GetById(7)).Name, "recipienttypes/7"),
            (async () => (await api.Roles.GetById(8)).Name, "roles/8"),
            (async () => (await api.ServiceProviderRoles.GetByCode("TPA")).Name, "ServiceProviderRoles/code/TPA"),
            (async () => (await api.StepTypes.GetById(9)).Name, "steptypes/9"),
            (async () => (await api.Timezones.GetById(10)).DisplayName, "timezones/10"),
        };

        foreach (var (call, path) in calls)
        {
            Assert.Equal("N", await call());
            handler.AssertSent("GET", path);
        }
    }
}
