/*
 * Shows one device relocation record, found by the GUID in the route, as a read-only mobile page.
 * On initialization it fetches the record from the agent API with a bearer token, stores it in
 * _detail, and draws everything from that field. The render tree is built in C# rather than
 * markup: BuildRenderTree draws a toolbar and a container, and RenderContent fills the container
 * with an image and five cards made by RenderCard. Helpers RenderRow, RenderStep and RenderRating
 * each wrap their output in a region, so the numbers inside restart at zero and callers only pass
 * distinct outer sequence numbers.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;

namespace Web.Rcl.Pages.Workbench.AfterSales;

/// <summary>
/// 移装详情
/// </summary>
[Route("/RelocationInfo/{Id:guid}")]
public class RelocationInfo:BusinessAgentComponentBase
{
    /// <summary>
    /// Bound from the route segment; the guid constraint means only GUID-shaped paths reach this
    /// page.
    /// </summary>
    [Parameter]
    public Guid Id { get; set; }

    /// <summary>
    /// 初始化方法
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Only runs here, on initialization, so this class does not refetch if Id changes while
        // the same instance stays on screen.
        await GetDetail();
    }
    
    /// <summary>
    /// Starts as an empty instance so fragments can read _detail during any render before GetDetail
    /// finishes; until then they see the DTO's default values.
    /// </summary>
    private DeviceRelocationDetailsResponse _detail = new DeviceRelocationDetailsResponse();
    /// <summary>
    /// Captured once per instance and used as the v= query value on the product image, so the image
    /// URL stays the same across re-renders of one visit but changes between visits.
    /// </summary>
    private long _timeStamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    
    /// <summary>
    /// 获取详情数据
    /// </summary>
    private async Task GetDetail()
    {
        // The id travels in the query string; interpolating a Guid yields its hyphenated form.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/Get?id={Id}";
        // The token is awaited before the GET is sent. If Flurl throws on a failed request, the
        // exception leaves OnInitializedAsync and _detail keeps the empty instance.
        _detail = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<DeviceRelocationDetailsResponse>();
    }

    /// <summary>
    /// Inline CSS strings are shared by the render helpers; some callers append width or margin
    /// rules to them.
    /// </summary>
    private const string DeviceTitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 18px; line-height: 140%; color: #0A0E11; mix-blend-mode: normal; opacity: 0.9;";
    private const string ContactNameStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #0A0E11; mix-blend-mode: normal;";
    private const string SubtitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 12px; line-height: 140%; display: flex; align-items: center; color: #7D7E80; mix-blend-mode: normal; white-space: pre-line;";
    private const string CardTitleStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 500; font-size: 15px; line-height: 140%; display: flex; align-items: center; color: #0A0E11;";
    private const string LabelStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; display: flex; align-items: center; color: #424649;";
    private const string ValueStyle = "font-family: 'PingFang SC'; font-style: normal; font-weight: 400; font-size: 14px; line-height: 140%; color: #7D7E80;";
    /// <summary>
    /// Constant concatenation, so ValueEndStyle is ValueStyle with right alignment added; it is
    /// used for long values such as addresses.
    /// </summary>
    private const string ValueEndStyle = ValueStyle + " text-align: end;";

    /// <summary>
    /// 产品图片地址
    /// </summary>
    private string ProductImageUrl => string.IsNullOrWhiteSpace(_detail.ProductSN)
        ? "_content/Web.Rcl/image/product.png"
        : $"{AppSettings.MaterialNoCdn}/Business/MaterialNo/{_detail.ProductSN}/SearchBluetoothImg.png?v={_timeStamp}";

    /// <summary>
    /// 步骤是否已完成
    /// </summary>
    private bool IsStepComplete(int step) => (int)_detail.Status - 1 >= step;

    /// <summary>
    /// Sequence numbers in this and the other builders are fixed literals per position, which the
    /// renderer's diff uses to match old and new frames.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DefaultToolbar>(0);
        // The callback is created with this component as receiver, so the page re-renders after
        // GoBack runs.
        builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
        builder.AddAttribute(2, "Title", "售后详情");
        builder.AddAttribute(3, "Color", "#F7F8FA");
        builder.CloseComponent();

        builder.OpenComponent<MContainer>(4);
        builder.AddAttribute(5, "Style", "background-color:#F7F8FA;height: inherit;");
        // The container invokes RenderContent with its own builder, which is why RenderContent's
        // numbering starts again at 0.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)RenderContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// 页面内容
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "text-center");
        builder.AddAttribute(2, "style", "width:100%");
        builder.OpenComponent<MImage>(3);
        builder.AddAttribute(4, "Eager", true);
        builder.AddAttribute(5, "Style", "margin-left: 28%;");
        builder.AddAttribute(6, "Contain", true);
        builder.AddAttribute(7, "Width", (StringNumber)145);
        builder.AddAttribute(8, "Height", (StringNumber)145);
        // ProductImageUrl falls back to a bundled picture when ProductSN is null or blank;
        // otherwise it builds a path under AppSettings.MaterialNoCdn from ProductSN and appends
        // the timestamp.
        builder.AddAttribute(9, "Src", ProductImageUrl);
        builder.CloseComponent();
        builder.CloseElement();

        // Sequences 10 to 14 only need to be distinct because RenderCard opens a region at each. A
        // null title leaves out the card header.
        RenderCard(builder, 10, "rounded-3 mt-3", null, RenderDeviceName);
        RenderCard(builder, 11, "rounded-3 mt-3", null, RenderCustomer);
        RenderCard(builder, 12, "rounded-3 mt-3", "移装记录", RenderRecord);
        RenderCard(builder, 13, "rounded-3 mt-3", "移装信息", RenderProgress);
        RenderCard(builder, 14, "rounded-3 mt-3 mb-3", null, RenderRatings);
    }

    /// <summary>
    /// 白色卡片,含可选标题和列表
    /// </summary>
    private static void RenderCard(RenderTreeBuilder builder, int sequence, string cssClass, string? title, RenderFragment listContent)
    {
        // The region isolates the fixed numbers 0 to 5 below, so every card can reuse them.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Elevation", (StringNumber)0);
        builder.AddAttribute(2, "Color", "#FFFFFF");
        builder.AddAttribute(3, "Class", cssClass);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
        {
            // Without a title, the MList still keeps sequence 3, so its position stays stable
            // whether or not a header is drawn.
            if (title != null)
            {
                card.OpenComponent<MCardTitle>(0);
                card.AddAttribute(1, "Style", CardTitleStyle);
                card.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, title)));
                card.CloseComponent();
            }

            card.OpenComponent<MList>(3);
            card.AddAttribute(4, "Dense", true);
            // The caller's fragment becomes the list body, so each section method only emits list
            // items.
            card.AddAttribute(5, "ChildContent", listContent);
            card.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// 设备名称
    /// </summary>
    private void RenderDeviceName(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "TwoLine", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MListItemContent>(0);
            item.AddAttribute(1, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MListItemTitle>(0);
                content.AddAttribute(1, "Style", DeviceTitleStyle);
                content.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, _detail.DeviceName)));
                content.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 客户与经办信息
    /// </summary>
    private void RenderCustomer(RenderTreeBuilder builder)
    {
        // The customer block is drawn only when CustomerId is not the empty GUID; the rows below
        // always appear.
        if (_detail.CustomerId != Guid.Empty)
        {
            builder.OpenComponent<MListItem>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderCustomerCard);
            builder.CloseComponent();
        }

        // Numbers 2 to 4 follow the customer item's 0 and 1.
        RenderRow(builder, 2, "经办人", LabelStyle, ValueStyle, _detail.AgentContactName);
        RenderRow(builder, 3, "序列号", LabelStyle, ValueStyle, _detail.DeviceNo);
        // A null value draws the label with an empty value label beside it.
        RenderRow(builder, 4, "保修期至", LabelStyle, ValueStyle, null);
    }

    /// <summary>
    /// 客户卡片
    /// </summary>
    private void RenderCustomerCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MCard>(0);
        builder.AddAttribute(1, "Elevation", (StringNumber)0);
        builder.AddAttribute(2, "Color", "#F7F8FA");
        builder.AddAttribute(3, "Class", "rounded-3");
        // The string "100%" is converted to StringNumber, whereas the other sizes here are
        // numeric.
        builder.AddAttribute(4, "Width", (StringNumber)"100%");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<MListItem>(0);
            card.AddAttribute(1, "ChildContent", (RenderFragment)RenderCustomerItem);
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 客户头像、联系人、名称与电话
    /// </summary>
    private void RenderCustomerItem(RenderTreeBuilder builder)
    {
        // The avatar, the name block and the mobile block are siblings at sequences 0, 2 and 4,
        // with each attribute numbered just after its component.
        builder.OpenComponent<MListItemAvatar>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(avatar =>
        {
            avatar.OpenComponent<MAvatar>(0);
            avatar.AddAttribute(1, "Tile", true);
            avatar.AddAttribute(2, "Size", (StringNumber)40);
            avatar.AddAttribute(3, "ChildContent", (RenderFragment)(image =>
            {
                image.OpenComponent<MImage>(0);
                image.AddAttribute(1, "Eager", true);
                image.AddAttribute(2, "Contain", true);
                image.AddAttribute(3, "MaxWidth", (StringNumber)40);
                image.AddAttribute(4, "MaxHeight", (StringNumber)40);
                image.AddAttribute(5, "Src", "_content/Web.Rcl/image/agent_avator.png");
                image.CloseComponent();
            }));
            avatar.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemContent>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemTitle>(0);
            content.AddAttribute(1, "Style", ContactNameStyle);
            content.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, _detail.CustomerContactName)));
            content.CloseComponent();

            content.OpenComponent<MListItemSubtitle>(3);
            content.AddAttribute(4, "Style", SubtitleStyle);
            content.AddAttribute(5, "ChildContent", (RenderFragment)(t => t.AddContent(0, _detail.CustomerName)));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<MListItemContent>(4);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MListItemSubtitle>(0);
            // Appends a left margin to the shared subtitle style to push the mobile number away
            // from the name block.
            content.AddAttribute(1, "Style", SubtitleStyle + " margin-left: 10%;");
            content.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, _detail.CustomerMobile)));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// 移装记录
    /// </summary>
    private void RenderRecord(RenderTreeBuilder builder)
    {
        // Address parts are joined with no separator. C# string + treats null as empty, so a
        // missing district leaves province, city and street run together rather than throwing.
        RenderRow(builder, 0, "地址", LabelStyle + " width: 25%;", ValueEndStyle, _detail.Province + _detail.City + _detail.District + _detail.Address);
        RenderRow(builder, 1, "新地址", LabelStyle + " width: 25%;", ValueEndStyle, _detail.ToProvince + _detail.ToCity + _detail.ToDistrict + _detail.ToAddress);
        // The remark row uses a 30/70 width split and left-aligned text instead of the
        // right-aligned value style.
        RenderRow(builder, 2, "备注", LabelStyle + " width: 30%", ValueStyle + " width: 70%", _detail.Remark);
        RenderRow(builder, 3, "费用", LabelStyle + " width: 70%;", ValueEndStyle, null);
    }

    /// <summary>
    /// 移装信息
    /// </summary>
    private void RenderProgress(RenderTreeBuilder builder)
    {
        // Only the stepper header is built; AltLabels puts each label under its step number.
        builder.OpenComponent<MStepper>(0);
        builder.AddAttribute(1, "AltLabels", true);
        builder.AddAttribute(2, "Elevation", (StringNumber)0);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(stepper =>
        {
            stepper.OpenComponent<MStepperHeader>(0);
            stepper.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
            {
                // Steps 1 to 3 sit at sequences 0, 2 and 4, with dividers at 1 and 3 between them.
                RenderStep(header, 0, 1, "派单");
                header.OpenComponent<MDivider>(1);
                header.CloseComponent();
                RenderStep(header, 2, 2, "维修");
                header.OpenComponent<MDivider>(3);
                header.CloseComponent();
                RenderStep(header, 4, 3, "评价");
            }));
            stepper.CloseComponent();
        }));
        builder.CloseComponent();

        // The stepper uses 0 to 3 in this builder, so the rows continue at 4 to 7.
        RenderRow(builder, 4, "技工", LabelStyle, ValueStyle, null);
        RenderRow(builder, 5, "联系方式", LabelStyle, ValueStyle, null);
        RenderRow(builder, 6, "移装单号", LabelStyle, ValueStyle, _detail.RelocationNo);
        RenderRow(builder, 7, "移装时间", LabelStyle + " width: 70%;", ValueEndStyle, null);
    }

    /// <summary>
    /// 进度步骤
    /// </summary>
    private void RenderStep(RenderTreeBuilder builder, int sequence, int step, string text)
    {
        // The region lets three calls inside one header reuse the inner numbers 0 to 3.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MStepperStep>(0);
        builder.AddAttribute(1, "Step", step);
        // IsStepComplete casts Status to int, subtracts 1 and compares with the step. If Status is
        // 3, then 3 - 1 = 2, so steps 1 and 2 are complete and step 3 is not. If Status is 1, no
        // step is complete.
        builder.AddAttribute(2, "Complete", IsStepComplete(step));
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(t => t.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// 评价
    /// </summary>
    private void RenderRatings(RenderTreeBuilder builder)
    {
        // Each score is cast to double because MRating's Value is bound as a double here.
        RenderRating(builder, 0, "满意度", (double)_detail.Satisfaction);
        RenderRating(builder, 1, "服务质量", (double)_detail.ServiceQuality);
        RenderRating(builder, 2, "及时性", (double)_detail.Timeliness);
    }

    /// <summary>
    /// 评分行
    /// </summary>
    private static void RenderRating(RenderTreeBuilder builder, int sequence, string label, double value)
    {
        // The region lets all three rating rows share the inner numbers 0 to 8.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MListItemAction>(0);
            item.AddAttribute(1, "ChildContent", (RenderFragment)(action =>
            {
                action.OpenComponent<MLabel>(0);
                action.AddAttribute(1, "Style", LabelStyle);
                action.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, label)));
                action.CloseComponent();
            }));
            item.CloseComponent();

            item.OpenComponent<MListItemContent>(2);
            item.AddAttribute(3, "Style", "text-align: end;");
            item.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MRating>(0);
                content.AddAttribute(1, "Value", value);
                content.AddAttribute(2, "Readonly", true);
                content.AddAttribute(3, "BackgroundColor", "grey");
                content.AddAttribute(4, "Color", "#FFB199");
                content.AddAttribute(5, "Dense", true);
                // With half increments, a value such as 3.5 shows three full icons and one half
                // icon; Readonly keeps users from changing the score.
                content.AddAttribute(6, "HalfIncrements", true);
                content.AddAttribute(7, "Hover", true);
                content.AddAttribute(8, "Size", (StringNumber)18);
                content.CloseComponent();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// 标签与值的行,值为 null 时只显示空标签
    /// </summary>
    private static void RenderRow(RenderTreeBuilder builder, int sequence, string label, string labelStyle, string valueStyle, string? value)
    {
        // The region lets every caller reuse the inner numbers 0 to 6 and pass only its own outer
        // sequence.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MListItem>(0);
        builder.AddAttribute(1, "Dense", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MLabel>(0);
            item.AddAttribute(1, "Style", labelStyle);
            item.AddAttribute(2, "ChildContent", (RenderFragment)(t => t.AddContent(0, label)));
            item.CloseComponent();

            item.OpenComponent<MSpacer>(3);
            item.CloseComponent();

            item.OpenComponent<MLabel>(4);
            item.AddAttribute(5, "Style", valueStyle);
            // When value is null, ChildContent is not set, so the value label renders empty but
            // still carries its style and keeps the row's layout.
            if (value != null)
            {
                item.AddAttribute(6, "ChildContent", (RenderFragment)(t => t.AddContent(0, value)));
            }
            item.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
