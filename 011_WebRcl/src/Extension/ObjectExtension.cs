using Newtonsoft.Json;

namespace Web.Rcl.Extension;

public static class ObjectExtension
{
    /// <summary>Runs the action on the value and hands the value back.</summary>
    public static T Also<T>(this T value, Action<T> action)
    {
        action(value);
        return value;
    }

    /// <summary>Copies the value into a new T, member by member of the same name.</summary>
    public static T Convert<T>(this object value) =>
        value == null ? default : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
}
