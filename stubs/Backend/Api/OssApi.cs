// Stand-in for the object storage: uploaded pictures, kept in memory and served back from this program.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;

namespace Backend;

public static class OssApi
{
    public static void MapOss(this WebApplication app)
    {
        // The body is the file as a base64 JSON string; the answer is the address it can be read at, as plain text.
        app.MapSignedIn("/api/Agent/Oss").MapPost("/UploadByBase64", (Caller caller, Store store, HttpRequest request, string filePath, string fileName, [FromBody] string content) =>
        {
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(content ?? "");
            }
            catch (FormatException)
            {
                return AgentBackend.Error("文件内容不是base64");
            }
            var path = $"{filePath}{Guid.NewGuid():N}{Path.GetExtension(fileName)}";
            store.Files[path] = bytes;
            return Results.Text($"{request.Scheme}://{request.Host}/oss/{path}");
        });
        app.MapGet("/oss/{**path}", (Store store, string path) =>
            store.Files.TryGetValue(path, out var bytes)
                ? Results.File(bytes, new FileExtensionContentTypeProvider().TryGetContentType(path, out var type) ? type : "application/octet-stream")
                : Results.NotFound());
    }
}
