/*
 * Label and flag pairs for a yes/no choice; GetDefault is expression-bodied, so each read builds a
 * fresh list of valid (true) and invalid (false), and changing one list leaves later reads
 * unaffected.
 */
using System.Collections.Generic;

namespace TortaBex.Application.Enums
{
    public class BoolTypes
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool Value { get; set; }

        /// <summary>
        /// 默认数据
        /// </summary>
        public static List<BoolTypes> GetDefault => new()
        {
            new BoolTypes("有效", true),
            new BoolTypes("无效", false)
        };

        /// <summary>
        /// Leaves Name null and Value false.
        /// </summary>
        public BoolTypes() { }

        public BoolTypes(string name, bool value)
        {
            Name = name;
            Value = value;
        }
    }
}
