/*
 * Builds the workbench page. OnInitializedAsync fills two shortcut lists based on the logged-in
 * role and agent type, and BuildRenderTree shows them as NavItems grids in one or two cards.
 * _model1 feeds the common-functions card, which is always shown. _model2 feeds a second card that
 * appears only for the Director and Administrator roles. The lists are filled once at
 * initialization, but card visibility is checked against Account on every render. If Account or
 * ThisLoginRole is null, every comparison is false and both lists stay empty.
 */
using BlazorComponent;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components.NavItem;

namespace Web.Rcl.Pages.Workbench;

[Route("/Workbench")]
public class Index : BusinessAgentComponentBase
{
    /// <summary>
    /// The field is readonly but the list is mutable. OnInitializedAsync appends to it, and Blazor
    /// calls that once per component instance, so entries are not duplicated.
    /// </summary>
    private readonly List<NavItemModel> _model1 = new();
    /// <summary>
    /// Receives its single entry only in the last branch, for the Business or Installation agent
    /// types.
    /// </summary>
    private readonly List<NavItemModel> _model2 = new();
    protected override Task OnInitializedAsync()
    {
        //添加角色判断
        if (Account?.ThisLoginRole?.Role == TortaBex.Application.Enums.Agents.RoleTypes.Employee)
        {
            if (Account?.ThisLoginRole?.AgentType == TortaBex.Application.Enums.Agent.AgentTypes.Business)
            {
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/business.png", "/Business", "商机报备", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/order.png", "/OrderList", "订单管理", 24));
            }
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/todo.png", "/Todo?tab=0", "待办事项", 24));
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/lease.png", "/lease/index", "租赁业务", 24));
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/customer.png", "/Customer", "客户信息", 24));
        }
        else if (Account?.ThisLoginRole?.Role == TortaBex.Application.Enums.Agents.RoleTypes.Mechanic)
        {
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/todo.png", "/mechanic/todo/index", "待办事项", 24));
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/device.png", "/DeviceLists", "设备管理", 24));
            // The two ProductSelect entries share a route and differ only in the false/true path
            // segment. The second reuses the device image.
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/Install.png", "/ProductSelect/false", "新机安装", 24));
            _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/device.png", "/ProductSelect/true", "更换滤芯", 24));
        }
        else
        {
            // Reached for any role other than Employee and Mechanic, including a null role. For
            // example, a Director with the Business type gets three entries here plus six below,
            // so nine in _model1 and one in _model2. A Director with the Installation type skips
            // these three and gets six and one.
            if (Account?.ThisLoginRole?.AgentType == TortaBex.Application.Enums.Agent.AgentTypes.Business)
            {
                //售后主管角色
                if (Account?.ThisLoginRole?.Role == TortaBex.Application.Enums.Agents.RoleTypes.Director)
                {
                    _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/business.png", "/Business", "商机报备", 24));
                    _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/order.png", "/OrderList", "订单管理", 24));
                    _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/dispatch.png", "/NewInstallationDispatch", "派工", 24));
                }
            }
            // This check is not nested under the Director test, so every role reaching this branch
            // with the Business or Installation agent type gets these six shortcuts. Any other
            // agent type leaves both lists empty.
            if (Account?.ThisLoginRole?.AgentType == TortaBex.Application.Enums.Agent.AgentTypes.Business ||
                Account?.ThisLoginRole?.AgentType == TortaBex.Application.Enums.Agent.AgentTypes.Installation)
            {
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/todo.png", "/Todo?tab=0", "待办事项", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/device.png", "/DeviceLists", "设备管理", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/customer.png", "/Customer", "客户信息", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/lease.png", "/lease/index", "租赁业务", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/after.png", "/AfterSales", "售后业务", 24));
                _model1.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/history.png", "/AllWorkOrdersTabs", "全部工单", 24));
                // The employee list shortcut is the only entry ever added to _model2.
                _model2.Add(new NavItemModel("_content/Web.Rcl/image/WorkBench/employee.png", "/EmployeeList", "我的员工", 24));
            }
        }

        // Nothing is awaited here, so the base task is returned directly instead of marking the
        // method async.
        return base.OnInitializedAsync();
    }
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MContainer>(0);
        __builder.AddComponentParameter(1, "Style", "background-color:#F7F8FA;height: inherit;");
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MImage>(3);
            __builder2.AddComponentParameter(4, "Eager", true);
            // Width is passed as a nullable StringNumber, so the double 119.78 is cast to that
            // type.
            __builder2.AddComponentParameter(5, "Width", RuntimeHelpers.TypeCheck((StringNumber?)(119.78)));
            __builder2.AddComponentParameter(6, "Src", "_content/Web.Rcl/image/work_bench.png");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(7, "\r\n    ");
            __builder2.AddMarkupContent(8, "<span style=\"font-family: \'PingFang SC\';font-style: normal;font-weight: 500;font-size: 10px;line-height: 140%;letter-spacing: 0.30em;color: #7D7E80;\">云帆商用APP</span>\r\n\r\n    ");
            __builder2.OpenComponent<MCard>(9);
            __builder2.AddComponentParameter(10, "Color", "#FFFFFF");
            __builder2.AddComponentParameter(11, "Class", "rounded-3 mt-3");
            __builder2.AddComponentParameter(12, "Elevation", RuntimeHelpers.TypeCheck((StringNumber)(0)));
            __builder2.AddAttribute(13, "ChildContent", (RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MToolbar>(14);
                __builder3.AddComponentParameter(15, "Color", "white");
                __builder3.AddComponentParameter(16, "Flat", true);
                __builder3.AddAttribute(17, "ChildContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MToolbarTitle>(18);
                    __builder4.AddComponentParameter(19, "Style", "padding-left:0px;font-family: \'PingFang SC\';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #0A0E11;");
                    __builder4.AddAttribute(20, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddMarkupContent(21, "常用功能");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(22, "\r\n\r\n        ");
                __builder3.OpenComponent<MContainer>(23);
                __builder3.AddComponentParameter(24, "Fluid", true);
                __builder3.AddAttribute(25, "ChildContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<NavItems>(26);
                    // NavItems receives the same list instance on every render. Because entries
                    // are added only during initialization, what it shows stays as built.
                    __builder4.AddComponentParameter(27, "Items", RuntimeHelpers.TypeCheck(_model1));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();

            // Visibility depends on role alone. A Director or Administrator whose agent type added
            // nothing to _model2 still gets this card, with an empty grid. Employees and Mechanics
            // never see it.
            if (Account?.ThisLoginRole?.Role == TortaBex.Application.Enums.Agents.RoleTypes.Director || Account?.ThisLoginRole?.Role == TortaBex.Application.Enums.Agents.RoleTypes.Administrator)
            {
                __builder2.OpenComponent<MCard>(28);
                __builder2.AddComponentParameter(29, "Color", "#FFFFFF");
                __builder2.AddComponentParameter(30, "Class", "rounded-3 mt-3");
                __builder2.AddComponentParameter(31, "Elevation", RuntimeHelpers.TypeCheck((StringNumber)(0)));
                __builder2.AddAttribute(32, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MToolbar>(33);
                    __builder3.AddComponentParameter(34, "Color", "white");
                    __builder3.AddComponentParameter(35, "Flat", true);
                    __builder3.AddAttribute(36, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MToolbarTitle>(37);
                        __builder4.AddComponentParameter(38, "Style", "padding-left:0px;font-family: \'PingFang SC\';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #0A0E11;");
                        __builder4.AddAttribute(39, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddMarkupContent(40, "组织管理");
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(41, "\r\n\r\n            ");
                    __builder3.OpenComponent<MContainer>(42);
                    __builder3.AddComponentParameter(43, "Fluid", true);
                    __builder3.AddAttribute(44, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<NavItems>(45);
                        // _model2 is filled in the same branch that fills most of _model1, so the
                        // two grids line up only for the Business and Installation agent types.
                        __builder4.AddComponentParameter(46, "Items", RuntimeHelpers.TypeCheck(_model2));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }
        }));
        __builder.CloseComponent();
    }
}
