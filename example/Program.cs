// Calls the back end the way a caller of the library does: register, resolve IApiClient, set the
// token, call an area. Pass the back end's URL as the first argument.
using System.Text;
using CalsaLio.Api.Client;
using CalsaLio.Api.Client.ServiceCollectionExtensions;
using CalsaLio.Api.Models.v1;
using Microsoft.Extensions.DependencyInjection;

// With no argument the client points at a local port; a first argument replaces that URL whole.
var url = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var services = new ServiceCollection();
services.AddCalsaLioApiClient(url, "example-app");
using var provider = services.BuildServiceProvider();
using var scope = provider.CreateScope();
// IApiClient is resolved from a created scope rather than from the root provider.
var api = scope.ServiceProvider.GetRequiredService<IApiClient>();
// The token is set before the first area call so the calls below send it.
api.Token = "example-token";

var north = await api.Accounts.Add(new Account { AccountId = 101, Name = "North Trust" });
var south = await api.Accounts.Add(new Account { AccountId = 102, Name = "South Trust" });
Console.WriteLine($"Added: {north.AccountId} {north.Name}, {south.AccountId} {south.Name}");
await PrintAccounts("Listed");

var found = await api.Accounts.GetById(101);
// found! asserts that account 101 exists, since it was just added; its Name is then changed in
// place and the whole object goes to Update.
Console.WriteLine($"Got by id: {found!.AccountId} {found.Name}");
found.Name = "North Trust Group";
var renamed = await api.Accounts.Update(found);
Console.WriteLine($"Renamed: {renamed.AccountId} {renamed.Name}");
// Delete takes the whole account object, and the printout reads Deleted from what comes back.
var removed = await api.Accounts.Delete(south);
Console.WriteLine($"Removed: {removed.AccountId} {removed.Name} Deleted={removed.Deleted}");
await PrintAccounts("Listed again");

var upload = new FileCreateCommand { AccountId = 101 };
// The form part is named "file" with the file name "notes.txt", while AccountId rides on the
// command itself.
upload.Content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("Notes for North Trust")), "file", "notes.txt");
var file = await api.Files.AddNoteAttachment(upload);
Console.WriteLine($"Uploaded: {file!.FileId} {file.Name} ({file.Size} bytes)");
var content = await api.Files.DownloadFile(file.FileId);
Console.WriteLine($"Downloaded: {Encoding.UTF8.GetString(content)}");

// Id 999 was never added, so this result is checked for null instead of being forced with !.
var missing = await api.Accounts.GetById(999);
Console.WriteLine(missing is null ? "Account 999: there is none" : $"Account 999: {missing.Name}");

// A local function declared after the top-level statements is still callable above, and it
// captures api from them.
async Task PrintAccounts(string heading)
{
    foreach (var account in await api.Accounts.GetAll())
    {
        Console.WriteLine($"{heading}: {account.AccountId} {account.Name} Deleted={account.Deleted}");
    }
}
