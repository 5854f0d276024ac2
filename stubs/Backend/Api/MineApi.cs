// Stand-in for the back-ends of the Mine tab: the site messages, the help's questions (behind the token
// that the IoT server gives), the product centre, and the app's update file with its package.
using System.Text.Json;

namespace Backend;

public static class MineApi
{
    /// <summary>The size of the stand-in package: enough for the download's progress to move.</summary>
    private const int PackageSize = 512 * 1024;

    public static void MapMine(this WebApplication app)
    {
        var messages = app.MapSignedIn("/api/Message");
        // The unread messages of the caller's number.
        messages.MapPost("/Check", (Caller caller, Store store) => Mine(caller, store).Count(m => !m.IsRead));
        messages.MapPost("/GetMessageList", (Caller caller, Store store) =>
        {
            var list = Mine(caller, store).OrderByDescending(m => m.SendTime).Select(m => new { m.Id, m.Title, m.Content, SendTime = new DateTimeOffset(m.SendTime), m.IsRead }).ToList();
            return new { Total = (long)list.Count, TotalPages = 1, Result = list };
        });
        messages.MapPut("/Read", (Caller caller, Store store, JsonElement body) =>
        {
            var message = Mine(caller, store).FirstOrDefault(m => m.Id == AgentBackend.Member(body, "id")?.GetGuid());
            if (message == null)
            {
                return AgentBackend.Refuse("消息不存在");
            }
            message.IsRead = true;
            return Results.Ok();
        });

        // A token for the help's questions, for a signed-in user's id.
        app.MapGet("/api/device/GetToken", (Store store, Guid userId) =>
        {
            if (store.Accounts.All(a => a.Id != userId))
            {
                return AgentBackend.Error("用户不存在");
            }
            var token = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(16));
            store.HelpTokens.Add(token);
            return Results.Text(token);
        });
        app.MapGet("/api/faq/question/getQuestionList", (Store store, HttpRequest request, Guid tagId, int skipCount = 0, int maxResultCount = 20) =>
        {
            if (!store.HelpTokens.Contains(request.Headers.Authorization.ToString().Replace("Bearer ", "")))
            {
                return Results.Unauthorized();
            }
            var items = store.Data.Faqs.Where(f => f.TagId == tagId).ToList();
            return Results.Ok(new { Success = true, Error = (object)null, Result = new { TotalCount = items.Count, Items = items.Skip(skipCount).Take(maxResultCount) } });
        });

        app.MapGet("/api/pdc/category/getCategoryTreeForWeChat", (Store store) =>
            new { Success = true, Result = store.Data.Categories.Select(c => new { c.Text, c.Value, c.PictureUrl }) });
        // A category's products, with those of its sub-categories (there are none).
        app.MapGet("/api/pdc/product/getProductsForWeChat", (Store store, Guid categoryId, int skipCount = 0, int maxResultCount = 30) =>
        {
            var products = store.Data.Categories.Where(c => c.Value == categoryId).SelectMany(c => c.Products).ToList();
            return new { Success = true, Result = new { TotalCount = products.Count, Items = products.Skip(skipCount).Take(maxResultCount) } };
        });

        app.MapGet("/AppAgent/update.txt", (Store store) => store.Data.AppUpdate);
        app.MapGet("/AppAgent/{package}.apk", (string package) => Results.File(new byte[PackageSize], "application/vnd.android.package-archive", package + ".apk"));
    }

    private static IEnumerable<SiteMessage> Mine(Caller caller, Store store) => store.Data.Messages.Where(m => m.Mobile == caller.Account.Mobile);
}
