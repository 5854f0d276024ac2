// Stand-in for Masa.Utils.Extensions.Enums: the enum helpers that the app takes from namespace System.
using System.ComponentModel;
using System.Reflection;

namespace System
{
    public static class EnumExtensions
    {
        /// <summary>The member's [Description]; one whose Description is the member's name where it has none.</summary>
        public static DescriptionAttribute GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>() ?? new DescriptionAttribute(value.ToString());
        }
    }

    public class EnumObject<TValue>
    {
        public string Name { get; set; }
        public TValue Value { get; set; }
    }

    public static class Enum<TEnum> where TEnum : struct, Enum
    {
        /// <summary>Every member, named by its description.</summary>
        public static List<EnumObject<TEnum>> GetEnumObjectList() =>
            Enum.GetValues<TEnum>().Select(v => new EnumObject<TEnum> { Name = v.GetDescription().Description, Value = v }).ToList();
    }
}
