namespace Web.Rcl.Tools;

/// <summary>
/// Posts a line to the app's remote log. The cloud log store that the name refers to can't be had here,
/// so the line goes to the standard output, where the host's log shows it.
/// </summary>
public static class AliLog
{
    public static Task PostLogs(string message)
    {
        Console.WriteLine($"[AliLog] {DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}");
        return Task.CompletedTask;
    }
}
