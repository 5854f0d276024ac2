using System.Runtime.Serialization;

namespace TortaBex.Application.Dto.Devices.Response;


/// <summary>
/// Raw device attributes, each kept as a string and given the exact member name used in the data
/// contract, so renaming a property changes the serialized name. Entries 1 to 5 line up across the
/// life, max_life, active and totalWater_filter groups for the same filter. For example, life3 and
/// max_life3 both refer to RO membrane I. The active flags use 0 for inactive and 1 for active, and
/// Lock uses 0 for unlocked and 1 for locked. Wash runs the other way, with 0 meaning the wash is
/// complete and 1 meaning not washed. Numbers must be parsed by the caller, and a field can arrive
/// empty or missing.
/// </summary>
[DataContract]
public class DRADELORAttribute
{
    /// <summary>
    /// 设备状态（清洗，滤芯更换，正常）
    /// </summary>
    [DataMember]
    public string curState { get; set; }
    /// <summary>
    /// 总用水量
    /// </summary>
    [DataMember]
    public string totalWater { get; set; }
    /// <summary>
    /// 水流量
    /// </summary>
    [DataMember]
    public string WaterFlow { get; set; }
    /// <summary>
    /// PP棉已用量
    /// </summary>
    [DataMember]
    public string life1 { get; set; }
    /// <summary>
    /// 活性炭+PP棉已使用量
    /// </summary>
    [DataMember]
    public string life2 { get; set; }
    /// <summary>
    /// RO膜I已使用量
    /// </summary>
    [DataMember]
    public string life3 { get; set; }
    /// <summary>
    /// RO膜II已使用量
    /// </summary>
    [DataMember]
    public string life4 { get; set; }
    /// <summary>
    /// 外置滤芯已使用量
    /// </summary>
    [DataMember]
    public string life5 { get; set; }
    /// <summary>
    /// PP棉最大使用量
    /// </summary>
    [DataMember]
    public string max_life1 { get; set; }
    /// <summary>
    /// 活性炭+PP棉最大使用量
    /// </summary>
    [DataMember]
    public string max_life2 { get; set; }
    /// <summary>
    /// RO膜I最大使用量
    /// </summary>
    [DataMember]
    public string max_life3 { get; set; }
    /// <summary>
    /// RO膜II最大使用量
    /// </summary>
    [DataMember]
    public string max_life4 { get; set; }  
    /// <summary>
    /// 外置滤芯最大使用量
    /// </summary>
    [DataMember]
    public string max_life5 { get; set; }
    /// <summary>
    ///PP棉激活状态（0，未激活 1，已激活）
    /// </summary>
    [DataMember]
    public string active1 { get; set; }
    /// <summary>
    /// 活性炭+PP棉激活状态（0，未激活 1，已激活）
    /// </summary>
    [DataMember]
    public string active2 { get; set; }
    /// <summary>
    /// RO膜I激活状态（0，未激活 1，已激活）
    /// </summary>
    [DataMember]
    public string active3 { get; set; }
    /// <summary>
    /// RO膜II激活状态（0，未激活 1，已激活）
    /// </summary>
    [DataMember]
    public string active4 { get; set; }
    /// <summary>
    /// 外置滤芯激活状态（0，未激活 1，已激活）
    /// </summary>
    [DataMember]
    public string active5 { get; set; }
    /// <summary>
    /// 进水量
    /// </summary>
    [DataMember]
    public string inWater { get; set; }
    /// <summary>
    /// 纯水量
    /// </summary>
    [DataMember]
    public string pureWater { get; set; }
    /// <summary>
    /// 报警值
    /// </summary>
    [DataMember]
    public string alarm { get; set; }
    /// <summary>
    /// 锁机状态（0，未锁机，1：锁机）
    /// </summary>
    [DataMember]
    public string Lock { get; set; }
    /// <summary>
    /// 进水量偏移量
    /// </summary>
    [DataMember]
    public string inWaterOffset { get; set; }
    /// <summary>
    /// 纯水量偏移量
    /// </summary>
    [DataMember]
    public string pureWaterOffset { get; set; }
    /// <summary>
    /// 洗机 状态（0，洗机完成，1，未洗机）
    /// </summary>
    [DataMember]
    public string Wash { get; set; }
    /// <summary>
    /// PP棉当前使用量
    /// </summary>
    [DataMember]
    public string totalWater_filter_1 { get; set; }
    /// <summary>
    /// 活性炭+PP棉当前使用量
    /// </summary>
    [DataMember]
    public string totalWater_filter_2 { get; set; }
    /// <summary>
    /// RO膜I当前使用量
    /// </summary>
    [DataMember]
    public string totalWater_filter_3 { get; set; } 
    /// <summary>
    /// RO膜II当前使用量
    /// </summary>
    [DataMember]
    public string totalWater_filter_4 { get; set; } 
    /// <summary>
    /// 外置滤芯当前使用量
    /// </summary>
    [DataMember]
    public string totalWater_filter_5 { get; set; }
    /// <summary>
    /// 水温
    /// </summary>
    [DataMember]
    public string water_temp { get; set; }
    /// <summary>
    /// 工作模式
    /// </summary>
    [DataMember]
    public string work_mode { get; set; }
}
