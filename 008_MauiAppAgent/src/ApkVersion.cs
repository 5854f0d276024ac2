/*
 * JSON shape of the version file that CheckUpdatesAsync deserializes.
 */
namespace MauiAppAgent;

public class ApkVersion
{
    public string TestVersion { get; set; }
    public string TestApk { get; set; }
    public string UpdatedContent { get; set; }
}
