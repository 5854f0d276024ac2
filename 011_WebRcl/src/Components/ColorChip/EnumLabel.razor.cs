/*
 * Renders a value as a coloured MLabel chip. Each time parameters arrive it picks the colour list
 * registered for the value's runtime type, then works out the label text and a chip colour class,
 * and the render tree shows that text inside the label. Text comes from ValueRender when given,
 * otherwise from the kind of value. Colour comes from Color when given, otherwise from the enum's
 * numeric value used as an index into the static per-type table. Types with no table entry, and
 * indices past the end of their list, yield an empty colour.
 */
using BlazorComponent;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components.Helpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Diagnostics.CodeAnalysis;
using Web.Rcl.Base;

namespace Web.Rcl.Components.ColorChip;

public partial class EnumLabel<T> : ComponentBase
{
    /// <summary>
    /// Value drives both text and colour, and GetColors calls GetType on it, so it must be non-null
    /// whenever parameters are set.
    /// </summary>
    [EditorRequired]
    [Parameter]
    public T Value { get; set; }

    /// <summary>
    /// When set, its result replaces the computed text, so the enum description, bool and ToString
    /// fallbacks are skipped.
    /// </summary>
    [Parameter]
    public Func<T, string> ValueRender { get; set; }

    [Parameter]
    public string Style { get; set; }

    /// <summary>
    /// When set, its result is the colour for any T, including non-enum values, and the per-type
    /// colour table is not consulted.
    /// </summary>
    [Parameter]
    public Func<T, string> Color { get; set; }

    /// <summary>
    /// Content and Css are computed in SetColorAndContent and only read by BuildRenderTree, so each
    /// render reflects the latest parameters.
    /// </summary>
    private string Content { get; set; }

    private string Css { get; set; }

    /// <summary>
    /// Colour list for the current value's type, refreshed on every parameter set; it is empty when
    /// the type has no entry in _enumColorsDic.
    /// </summary>
    private string[] Colors { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The label receives Css as its Class, so the chip colour comes from the class built by
        // ColorHelper, while Style is passed through unchanged.
        builder.OpenComponent<MLabel>(0);
        builder.AddComponentParameter(1, "Class", Css);
        builder.AddComponentParameter(2, "Style", Style);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(4, Content);
        }));
        builder.CloseComponent();
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();
        // Colors must be refreshed before SetColorAndContent, which reads it for the enum colour
        // lookup; in the other order a new value would be coloured with the previous type's list.
        Colors = GetColors;

        SetColorAndContent();
    }

    /// <summary>
    /// The lookup uses the runtime type rather than T, so a T of object or Enum still finds the
    /// table of the actual enum; unregistered types get an empty array, on which every index
    /// misses.
    /// </summary>
    private string[] GetColors => _enumColorsDic.TryGetValue(Value.GetType(), out var colors) ? colors : [];

    /// <summary>
    /// The text is ValueRender's, else an enum's description, "是"/"否" for a bool, or the value itself;
    /// the colour is Color's, else the enum's entry in Colors.
    /// </summary>
    private void SetColorAndContent()
    {
        Content = ValueRender != null ? ValueRender(Value) : Value switch
        {
            Enum @enum => @enum.GetDescription().Description,
            bool value => BoolRender(value),
            _ => Value?.ToString()
        };
        // Example: with no Color parameter, a SalesOrderStatus whose numeric value is 3 gives
        // colors[3], "green"; a string value with no Color passes an empty string to the class
        // generator.
        Css = GenChipColorClass(Color != null ? Color(Value) : Value is Enum e ? GetColor(e, Colors) : string.Empty);
    }

    private string GenChipColorClass(string color) => ColorHelper.GenChipColorClass(color);

    private string BoolRender(bool value) => value ? "是" : "否";

    private string GetColor(Enum @enum, params string[] colors)
    {
        // Convert.ToInt32 yields the member's underlying numeric value, not its declaration
        // position, so table entries line up with numeric values.
        var index = Convert.ToInt32(@enum);
        return GetColor(index, colors);
    }

    private string GetColor(int index, params string[] colors)
    {
        // An index at or past the end, including any lookup on an empty array, falls back to an
        // empty colour instead of throwing.
        if (colors.Length <= index)
        {
            return string.Empty;
        }

        return colors[index];
    }

    /// <summary>
    /// Shared by all instances and keyed by exact enum type. Each array is indexed by the enum's
    /// numeric value, so adding or renumbering an enum member needs a matching change here, and
    /// members past the end of the array render with an empty colour.
    /// </summary>
    private static Dictionary<Type, string[]> _enumColorsDic = new()
    {
        // 销售单客户填写状态
        {
            typeof(TortaBex.Application.Enums.Agent.CustomerFillingStatus),
            new[]
            {
                "grey",// 待填写
                "green",// 待审批
                "green",// 已通过
                "red",// 已驳回
            }
        },
        // 设备状态
        {
            typeof(Web.Rcl.Pages.Workbench.Device.Reponse.OnLineStates),
            new[]
            {
                "grey",
                "red",
                "green",
                "blue",
            }
        },
        // 客户类型
        {
            typeof(TortaBex.Application.Enums.Agents.CustomerTypes),
            new[]
            {
                "grey",
                "green",
                "blue",
            }
        },
        // 客户类型
        {
            typeof(TortaBex.Application.Enums.SalesOrders.CustomerTypes),
            new[]
            {
                "grey",// 待填写
                "primary",// 自有代理
                "green",// 签约代理
                "blue",// 企业自购
            }
        },
        // 费用标准
        {
            typeof(TortaBex.Application.Enums.CurrencyTypes),
            new[]
            {
                "grey",
                "green",
                "blue",

            }
        },
        // 合同类型
        {
            typeof(TortaBex.Application.Enums.SalesOrders.PaymentMethods),
            new[]
            {
                "grey",// 待填写
                "cyan",// 线下签约
                "green",// 预付保证金
                "blue",// 预存氧气费
                "orange",// 无费用
            }
        },
        // 付款方式
        {
            typeof(TortaBex.Application.Enums.Agent.PayMerchantMethodTypes),
            new[]
            {
                "grey",// 待填写
                "cyan",// 公司转账
                "green",// 微信
                "blue",// 支付宝
                "orange",// 银行卡
            }
        },
        // 租赁状态
        {
            typeof(TortaBex.Application.Enums.Lease.AgentLeaseStatus),
            new[]
            {
                "grey",  // 待确认
                "cyan",  // 已确认
                "green", // 已生效
                "blue",  // 租赁中
                "orange",// 已退租
                "red",   // 已停止
            }
        },
        // 销售单状态
        {
            typeof(TortaBex.Application.Enums.SalesOrders.SalesOrderStatus),
            new[]
            {
                "grey",  // 待填写
                "purple", // 待客户确认
                "cyan",  // 生效中
                "green", // 已完成
                "blue",  // 已过期
                "orange",// 已中止
                "red",   // 已失效
            }
        },
        // 牧场人员角色
        {
            typeof(TortaBex.Application.Enums.Agents.RoleTypes),
            new[]
            {
                "grey",  // 未绑定
                "purple", // 超级管理员
                "green",  // 管理员
                "blue", // 店长
                "primary",// 员工
            }
        },
        // 员工状态
        {
            typeof(TortaBex.Application.Enums.Estates.EstateEmployeeStatusType),
            new[]
            {
                "grey",  // 未绑定
                "red", // 已注销
                "green",  // 在职
                "grey",// 禁用
            }
        },
        // 销售单类型
        {
            typeof(TortaBex.Application.Enums.SalesOrders.SalesOrderTypes),
            new[]
            {
                "grey",  // 待填写
                "cyan", // 试用
                "green",  // 正式
                "blue",// 线下合同
                "orange",// 医疗服务拓展
                "red",// 政府财政
                "red",// 自购
                "red",// 氧气费
            }
        },
        // 交付方式
        {
            typeof(TortaBex.Application.Enums.SalesOrders.DeliveryMethods),
            new[]
            {
                "grey",  // 待填写
                "cyan", // 上门送货
                "green",  // 门店自提
            }
        },
        // 票据类型
        {
            typeof(TortaBex.Application.Enums.SalesOrders.ReceiptTypes),
            new[]
            {
                "grey",  // 待填写
                "blue", // 增值税发票
                "orange",  // 收据凭证
            }
        },
        // 职级
        {
            typeof(TortaBex.Application.Enums.Estates.EstateEmployeeType),
            new[]
            {
                "grey",  // 待填写
                "green", // 初级
                "blue",  // 中级
            }
        },

        // 报警级别
        {
            typeof(TortaBex.Application.Enums.AfterSales.AlarmLevels),
            new[]
            {
                "grey",  // 无
                "red",  // 重要
                "green", // 普通
                "blue",  // 提示
                "orange",// 不报警
            }
        },
        // 设备移机状态
        {
            typeof(TortaBex.Application.Enums.AfterSales.DeviceRelocationStatusTypes),
            new[]
            {
                "grey",  // 无
                "red",  // 待审核
                "green", // 审核通过
                "blue",  // 已驳回
                "orange",// 已完成
            }
        },
        // 代理类型
        {
            typeof(TortaBex.Application.Enums.Agent.AgentTypes),
            new[]
            {
                "green",// 签约代理
                "blue",// 自有代理
                "orange",// 新零售极临代理
                "cyan",// 新零售党群代理
                "purple",// 聚合代理
            }
        },
    };
}
