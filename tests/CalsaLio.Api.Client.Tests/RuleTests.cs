/*
 * Tests drive the API client through TestClient.Create, which returns the client and a handler
 * that records every request (method, URL, headers, raw body and parsed JSON) and replies with a
 * settable Answer and Status. Each test calls client methods and then checks the handler's last
 * request, through Last or AssertSent, along with the deserialized result. The handler keeps its
 * state across calls within a test. Changing Answer or Status affects only the calls made
 * afterwards, and each check sees only the most recent request.
 */
using System.Net;
using System.Text;
using CalsaLio.Api.Models.v1;
using CalsaLio.Api.Models.v1.Commands;

namespace CalsaLio.Api.Client.Tests;

/// <summary>
/// The rules that every job rests on: headers, the base URL, errors, file answers, query builders.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// Fixed id that request paths and returned fileIds can be compared against exactly.
    /// </summary>
    private static readonly Guid Id1 = Guid.Parse("11111111-1111-1111-1111-111111111111");

    [Fact]
    public async Task Headers_AppIdAlwaysGoesOut_BearerOnlyFromTheCallAfterATokenIsSet()
    {
        // An empty application id still produces an X-AppId header, only with an empty value.
        var (api, handler) = TestClient.Create("[]", applicationId: "");

        await api.Accounts.GetAll();
        Assert.Equal("", handler.Last.Headers["X-AppId"]);
        Assert.False(handler.Last.Headers.ContainsKey("Authorization"));

        // The token is set after the client exists and must reach every later call, so two calls
        // on different resources are checked.
        api.Token = "token-2";
        await api.Plans.GetAll();
        Assert.Equal("Bearer token-2", handler.Last.Headers["Authorization"]);
        await api.Files.GetAll();
        Assert.Equal("Bearer token-2", handler.Last.Headers["Authorization"]);
        Assert.Equal("", handler.Last.Headers["X-AppId"]);
    }

    /// <summary>
    /// The first two cases show that a trailing slash on the base makes no difference and that the
    /// x segment is kept, not replaced by api/v1.
    /// </summary>
    [Theory]
    [InlineData("http://h/x", "http://h/x/api/v1/tags")]
    [InlineData("http://h/x/", "http://h/x/api/v1/tags")]
    [InlineData("http://h", "http://h/api/v1/tags")]
    public async Task BaseUrl_RequestsLandUnderItsVersionedRoot(string baseUrl, string expected)
    {
        var (api, handler) = TestClient.Create("[]", baseUrl);

        await api.Tags.GetAll();

        Assert.Equal(expected, handler.Last.Url);
    }

    [Fact]
    public async Task NonSuccessStatus_ThrowsHttpRequestException_FromEveryKindOfCall()
    {
        // The 404 answer carries a JSON error body, yet each call below must throw rather than try
        // to deserialize it.
        var (api, handler) = TestClient.Create("""{"error":"nope"}""");
        handler.Status = HttpStatusCode.NotFound;

        // Covers get by id, add, single-file download, multi-file download and multipart upload.
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Settings.GetById(1));
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Tags.Add(new Tag()));
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Files.DownloadFile(Id1));
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Invoices.DownloadSummaryInvoices(new SummaryInvoicesFilter()));
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Files.AddCensus(new FileCreateCommand()));
    }

    [Fact]
    public async Task NonSuccessStatus_CallsThatCatchItHandBackNull()
    {
        // These methods return null on a 500 instead of throwing.
        var (api, handler) = TestClient.Create();
        handler.Status = HttpStatusCode.InternalServerError;

        Assert.Null(await api.Accounts.GetById(7));
        Assert.Null(await api.Plans.GetById(7));
        Assert.Null(await api.RevenueCommissions.GetById(Id1));
        Assert.Null(await api.CampaignContactStepEmail.GetById(Id1));
        Assert.Null(await api.CampaignContactStepEmail.GetByContactUserId(Id1, 7));
        Assert.Null(await api.CampaignParticipantStepEmail.GetById(Id1));
        Assert.Null(await api.CampaignParticipantStepEmail.GetByParticipantEmailId(Id1, Id1));
        Assert.Null(await api.CampaignParticipantStepSms.GetById(Id1));
        Assert.Null(await api.CampaignParticipantStepSms.GetByParticipantPhoneId(Id1, Id1));
        // Nine requests prove each null came from a real answer, not from a call that returned
        // before sending.
        Assert.Equal(9, handler.Requests.Count);
    }

    [Fact]
    public async Task DownloadFiles_DecodesBase64_EmptyOrBadGivesNoBytes()
    {
        // The first entry is valid base64, the second empty and the third not base64.
        var (api, handler) = TestClient.Create("""
            [{"fileName":"a.pdf","fileContent":"aGk=","fileType":0},
             {"fileName":"b.csv","fileContent":"","fileType":2},
             {"fileName":"c.csv","fileContent":"not base64!","fileType":2}]
            """);

        var files = await api.Invoices.DownloadSummaryInvoices(new SummaryInvoicesFilter { Month = 11, Year = 2026 });

        // The filter travels as a POSTed JSON body with PascalCase property names, not as query
        // parameters.
        handler.AssertSent("POST", "invoices/multiplan/download/invoiceaccount");
        Assert.Equal(11, (int)handler.Last.Json["Month"]!);
        Assert.Equal(new[] { "a.pdf", "b.csv", "c.csv" }, files.Select(file => file.FileName));
        Assert.Equal("hi", Encoding.UTF8.GetString(files[0].FileContent!));
        Assert.Equal(FileType.CSV, files[1].FileType);
        // Empty and undecodable content both come back as an empty array, neither null nor an
        // exception.
        Assert.Empty(files[1].FileContent!);
        Assert.Empty(files[2].FileContent!);
    }

    [Fact]
    public async Task DownloadFiles_NullBodyGivesNull()
    {
        // A JSON null body gives a null list rather than an empty one.
        var (api, _) = TestClient.Create("null");

        Assert.Null(await api.Invoices.DownloadSummaryInvoices(new SummaryInvoicesFilter()));
    }

    [Fact]
    public async Task AccountsFilter_OnlySetValues_RepeatedAccountTypeIds()
    {
        var (api, handler) = TestClient.Create("""{"data":[{"name":"North"}],"count":1}""");
        var filter = new AccountsFilterModel { MinContactsNumber = 2, MaxAssociatedPlansNumber = 9, AccountTypeIds = new() { 1, 4 } };

        var grid = await api.Accounts.GetAccountSummary("acme", 50, 25, filter);

        // Only the two bounds that were set appear, and each AccountTypeIds element becomes its
        // own repeated parameter; 50 and 25 are the positional arguments, placed in the path.
        handler.AssertSent("GET", "accounts/accountsummary/50/25?search=acme&MinContactsNumber=2&MaxAssociatedPlansNumber=9&AccountTypeIds=1&AccountTypeIds=4");
        Assert.Equal("North", grid.Data.Single().Name);

        // The count call deserializes a bare number, so the canned answer changes first.
        handler.Answer = "1";
        await api.Accounts.GetAccountSummaryCount("Lee & Co");
        // Query values are form-encoded: a space becomes + and & becomes %26, so the ampersand
        // cannot start a new parameter.
        handler.AssertSent("GET", "accounts/accountsummary/count?search=Lee+%26+Co");
    }

    [Fact]
    public async Task CampaignsFilter_CountCarriesEveryFilterInTheQuery()
    {
        var (api, handler) = TestClient.Create("3");
        var filter = new CampaignsFilterModel
        {
            StatusValue = "Campaign.Open",
            Statuses = new() { "Open", "Paused" },
            CurrentStepNames = new() { "Mail" },
            MinStartOn = new DateTime(2026, 3, 5, 14, 30, 59),
            MaxParticipantsNumber = 40,
        };

        Assert.Equal(3, await api.Campaigns.GetDataGridCount(filter, "acme"));
        // StatusValue appears both as a path segment and as a query parameter, and MinStartOn is
        // written to the minute, so 14:30:59 is sent as 14:30.
        handler.AssertSent("GET", "campaigns/camaignsSummary/Campaign.Open/count?search=acme&StatusValue=Campaign.Open" +
            "&Statuses=Open&Statuses=Paused&CurrentStepNames=Mail&MinStartOn=2026-03-05 14:30&MaxParticipantsNumber=40");
    }

    [Fact]
    public async Task FilterData_GoesIntoThePath()
    {
        var (api, handler) = TestClient.Create("""{"data":[],"count":0}""");

        await api.Plans.GetCampaigns(5, new FilterDataModel { StatusValue = "Open", SearchValue = "acme" }, 0, 10);

        // Filter values become path segments here instead of query parameters.
        handler.AssertSent("GET", "plans/5/campaigns/0/10/Open/acme");

        await api.Plans.GetCampaigns(5, new FilterDataModel { StatusValue = "Open", SearchValue = "50%/spring" }, 0, 10);
        // The percent sign is escaped to %25 and the slash to %2F, so the search text stays one
        // segment and cannot split the path.
        handler.AssertSent("GET", "plans/5/campaigns/0/10/Open/50%25%2Fspring");
    }

    [Fact]
    public async Task ParticipantFilter_PathValues_DefaultAscendingOrder_RepeatedPlanIds()
    {
        var (api, handler) = TestClient.Create("""{"data":[],"count":0}""");
        var filter = new ParticipantFilterModel { StatusValue = "Active", SearchValue = "ann", isExactMatch = true, PlanIds = new() { 3, 7 } };

        await api.Plans.GetPlanParticipantDataGrid(5, filter, 0, 25, "LastName");

        // isExactMatch is rendered as True, and orderDirection defaults to asc when orderBy is
        // given. The query ends with a trailing & after the plan ids, and the same filter is also
        // sent as the JSON body.
        handler.AssertSent("POST", "plans/5/GetPlanParticipantDataGrid/0/25/Active/ann/True?orderBy=LastName&orderDirection=asc&PlanIds=3&PlanIds=7&");
        Assert.Equal("ann", (string?)handler.Last.Json["SearchValue"]);

        filter.SearchValue = "O'Neil/Smith?";
        // Without paging or orderBy arguments the path uses 0/25 and no order parameters are sent;
        // the apostrophe, slash and question mark are each escaped in the segment.
        await api.Plans.GetPlanParticipantDataGrid(5, filter);
        handler.AssertSent("POST", "plans/5/GetPlanParticipantDataGrid/0/25/Active/O%27Neil%2FSmith%3F/True?PlanIds=3&PlanIds=7&");
        await api.Participants.GetFilteredParticipantDataGrid(filter);
        // The participants endpoint builds the same path and query but sends them with GET.
        handler.AssertSent("GET", "participants/GetParticipantDataGrid/0/25/Active/O%27Neil%2FSmith%3F/True?PlanIds=3&PlanIds=7&");
    }

    [Fact]
    public async Task PlanFilter_OnlySetBounds()
    {
        var (api, handler) = TestClient.Create("""{"data":[],"count":0}""");

        await api.Plans.GetPlanSummary(filter: new PlanFilterModel { MinParticipantsNumber = 5, MaxConfirmationPercent = 90 });

        // With no search argument the query carries ALL_PLANS and paging defaults to 0/10.
        handler.AssertSent("GET", "plans/GetPlanSummary/0/10?search=ALL_PLANS&MinParticipantsNumber=5&MaxConfirmationPercent=90");

        await api.Plans.GetPlanSummary("A&B");
        // Passing a search without a filter yields only the encoded search parameter.
        handler.AssertSent("GET", "plans/GetPlanSummary/0/10?search=A%26B");
    }

    [Fact]
    public async Task UserFilter_AmpersandOnlyBetweenSetSearches()
    {
        var (api, handler) = TestClient.Create("""{"data":[{"fullName":"Ann Lee"}],"count":1}""");

        var grid = await api.Users.GetUserSummary(7, filter: new UserFilterModel { EmailSearch = "ann", PhoneSearch = "555" });

        // The two searches are joined by a single & with none at the start, and paging defaults to
        // 0/25 after the user id.
        handler.AssertSent("GET", "users/7/GetUserSummary/0/25?EmailSearch=ann&PhoneSearch=555");
        Assert.Equal("Ann Lee", grid.Data.Single().FullName);
    }

    [Fact]
    public async Task WorkflowFilter_EveryAccountIdIsItsOwnParameter()
    {
        var (api, handler) = TestClient.Create("""{"data":[],"count":0}""");

        await api.Workflows.GetDataGrid(filter: new WorkflowFilterModel { AccountIds = new() { 3, 3, 5 } });
        // Duplicate ids are not collapsed: 3, 3, 5 yields three parameters in list order.
        handler.AssertSent("GET", "workflows/GetGriddata/0/25?AccountIds=3&AccountIds=3&AccountIds=5");

        await api.Workflows.GetDataGrid(filter: new WorkflowFilterModel { Name = "x", AccountIds = new() { 3 } });
        // Name comes before the account ids.
        handler.AssertSent("GET", "workflows/GetGriddata/0/25?Name=x&AccountIds=3");

        await api.Workflows.GetDataGrid(filter: new WorkflowFilterModel { Name = "Tom & Jerry" });
        // Name is form-encoded the same way as search values.
        handler.AssertSent("GET", "workflows/GetGriddata/0/25?Name=Tom+%26+Jerry");
    }

    [Fact]
    public async Task AccountsDelete_MarksTheCallersObjectAndSendsItWithPut()
    {
        var (api, handler) = TestClient.Create("""{"accountId":7,"deleted":true}""");
        var account = new Account { AccountId = 7 };

        // Delete flags the caller's own instance as deleted and sends it with PUT; the returned
        // account is deserialized from the answer.
        var answer = await api.Accounts.Delete(account);

        Assert.True(account.Deleted);
        handler.AssertSent("PUT", "accounts");
        Assert.True((bool)handler.Last.Json["Deleted"]!);
        Assert.True(answer.Deleted);
    }

    [Fact]
    public async Task FileUpload_PurposeInQuery_FirstFileComesBack_EmptyAnswerThrows()
    {
        // The double-dollar raw string lets {{Id1}} insert the guid while single braces remain
        // JSON.
        var (api, handler) = TestClient.Create($$"""[{"fileId":"{{Id1}}","name":"census.csv"},{"name":"other.csv"}]""");
        var upload = new FileCreateCommand { AccountId = 5 };
        upload.Content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("ssn,name")), "file", "census.csv");

        var file = await api.Files.AddCensus(upload);

        // Account id and purpose travel in the query, while the file bytes go in the multipart
        // body.
        handler.AssertSent("POST", "files/upload?accountId=5&purpose=CENSUS");
        Assert.Contains("ssn,name", handler.Last.Body);
        // Only the first element of the answered array is returned.
        Assert.Equal(Id1, file!.FileId);

        handler.Answer = "[]";
        // An empty array makes the upload throw, but the request has already been sent, with
        // accountId 0 from the unset command.
        await Assert.ThrowsAsync<InvalidOperationException>(() => api.Files.AddNoteAttachment(new FileCreateCommand()));
        handler.AssertSent("POST", "files/upload?accountId=0&purpose=NOTE.CONTENT");
    }
}
