// A plain stand-in for the back-end server, which this project does not contain. It keeps in
// memory what callers send under /api/v1/ and holds none of the back end's own rules. A POST, PUT
// or PATCH answers with what was sent, so sign-in gets no token; a DELETE answers null, so a call
// that expects true or false back cannot read it; a path under which it holds nothing answers 404.
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

// One list of JSON items a path (the path without its query, letter case ignored).
var lists = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
var fileBytes = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

// An item's key is the value of its property named after its list: the list path's last segment,
// less a trailing "s", plus "Id", letter case ignored ("accounts/501/users" -> "UserId"). Where the
// item has no such property, it is the value of its first property whose name ends in "Id".
string? KeyOf(string path, JsonObject item)
{
    var segment = path[(path.LastIndexOf('/') + 1)..];
    var name = (segment.EndsWith("s", StringComparison.OrdinalIgnoreCase) ? segment[..^1] : segment) + "Id";
    var named = item.FirstOrDefault(property => property.Key.Equals(name, StringComparison.OrdinalIgnoreCase));
    return (named.Key is null ? item.FirstOrDefault(property => property.Key.EndsWith("Id")) : named).Value?.ToString();
}

void Put(string path, JsonObject item)
{
    if (!lists.TryGetValue(path, out var list))
    {
        lists[path] = list = new List<JsonObject>();
    }
    var key = KeyOf(path, item);
    list.RemoveAll(existing => string.Equals(KeyOf(path, existing), key, StringComparison.OrdinalIgnoreCase));
    list.Add(item);
}

// The item whose key is the last segment of the path, from the list of the path without it.
JsonObject? Find(string path, out List<JsonObject>? list)
{
    list = null;
    var slash = path.LastIndexOf('/');
    if (slash < 0 || !lists.TryGetValue(path[..slash], out list))
    {
        return null;
    }
    var key = path[(slash + 1)..];
    return list.FirstOrDefault(item => string.Equals(KeyOf(path[..slash], item), key, StringComparison.OrdinalIgnoreCase));
}

app.Map("/api/v1/{**path}", async (HttpContext context) =>
{
    var request = context.Request;
    var path = (context.GetRouteValue("path") as string ?? "").Trim('/');
    Console.WriteLine($"{request.Method} /api/v1/{path}{request.QueryString} X-AppId={request.Headers["X-AppId"]} " +
        $"bearer={(request.Headers.Authorization.ToString().StartsWith("Bearer ") ? "yes" : "no")}");

    if ((HttpMethods.IsPost(request.Method) || HttpMethods.IsPut(request.Method)) && request.HasFormContentType)
    {
        var form = await request.ReadFormAsync();
        var stored = new JsonArray();
        foreach (var file in form.Files)
        {
            using var buffer = new MemoryStream();
            await file.CopyToAsync(buffer);
            var fileId = Guid.NewGuid().ToString();
            var item = new JsonObject
            {
                ["fileId"] = fileId,
                ["accountId"] = long.TryParse(request.Query["accountId"], out var accountId) ? accountId : 0,
                ["name"] = file.FileName,
                ["size"] = file.Length
            };
            lock (lists)
            {
                fileBytes[fileId] = buffer.ToArray();
                Put("files", item);
            }
            stored.Add(item.DeepClone());
        }
        return Results.Text(stored.ToJsonString(), "application/json");
    }

    if (HttpMethods.IsPost(request.Method) || HttpMethods.IsPut(request.Method) || HttpMethods.IsPatch(request.Method))
    {
        var body = await new StreamReader(request.Body).ReadToEndAsync();
        var sent = string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body);
        lock (lists)
        {
            foreach (var item in sent is JsonArray array ? array.OfType<JsonObject>() : new[] { sent }.OfType<JsonObject>())
            {
                Put(path, (JsonObject)item.DeepClone());
            }
        }
        return Results.Text(string.IsNullOrWhiteSpace(body) ? "null" : body, "application/json");
    }

    lock (lists)
    {
        if (HttpMethods.IsGet(request.Method))
        {
            var segments = path.Split('/');
            if (segments.Length == 3 && segments[0].Equals("files", StringComparison.OrdinalIgnoreCase)
                && segments[2].Equals("download", StringComparison.OrdinalIgnoreCase)
                && fileBytes.TryGetValue(segments[1], out var bytes))
            {
                return Results.Bytes(bytes, "application/octet-stream");
            }
            if (lists.TryGetValue(path, out var list))
            {
                return Results.Text(new JsonArray(list.Select(item => item.DeepClone()).ToArray()).ToJsonString(), "application/json");
            }
            var found = Find(path, out _);
            return found is null ? Results.NotFound() : Results.Text(found.ToJsonString(), "application/json");
        }
        if (HttpMethods.IsDelete(request.Method))
        {
            var found = Find(path, out var list);
            if (found is null)
            {
                return Results.NotFound();
            }
            list!.Remove(found);
            return Results.Text("null", "application/json");
        }
    }
    return Results.NotFound();
});

app.Run();
