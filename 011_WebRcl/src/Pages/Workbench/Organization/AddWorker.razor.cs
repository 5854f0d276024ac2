/*
 * A Blazor page for creating or editing an employee through a single form. When the route carries
 * an Id, initialization loads that employee from the API into a shared `CreateEmployeeRequest` and
 * a separate birthday date. It then switches the title to the edit label. Hand-written render-tree
 * code draws a card of labelled rows, and each row's radio group, text field or date picker writes
 * straight back into that request. The submit button calls `Commit`, which posts a create or puts
 * an update depending on whether an Id is present. On an empty response it returns to the employee
 * list; otherwise it shows an error snackbar.
 */
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.Employee.Requests;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Organization
{
    /// <summary>
    /// Two route forms share one page. Without the guid segment, `Id` stays `Guid.Empty`, which
    /// every later branch reads as create mode.
    /// </summary>
    [Route("/AddWorker/{Role:int}")]
    [Route("/AddWorker/{Role:int}/{Id:guid}")]
    public class AddWorker : BusinessAgentComponentBase
    {
        const string LabelStyle = "align-items: center;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;";
        const string RadioStyle = "font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #4C4E54;";
        /// <summary>
        /// Raw HTML prefixed to label text. `RenderItem` adds labels with `AddMarkupContent`, so
        /// this span renders as markup rather than escaped text.
        /// </summary>
        const string RequiredMark = "<span style=\"color:#FF5252;\">* </span>";

        /// <summary>
        /// The birthday as the picker edits it, kept apart from `_request.Birthday`. It starts at
        /// today and is copied into the request only in `Commit`.
        /// </summary>
        DateOnly _date = DateOnly.FromDateTime(DateTime.Now);
        /// <summary>
        /// Backs every bound field in both modes. In edit mode its values are copied into an
        /// `UpdateEmployeeRequest` on submit.
        /// </summary>
        CreateEmployeeRequest _request = new CreateEmployeeRequest();
        /// <summary>
        /// Prefix for both the toolbar title and the failure message. `GetDetail` replaces it when
        /// an Id is present.
        /// </summary>
        string _title = "添加";

        [Parameter]
        public RoleTypes Role { get; set; }

        [Parameter]
        public Guid Id { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Seeds the role from the route before loading, so create mode preselects it. In edit
            // mode the loaded employee's role overwrites it.
            _request.Role = Role;
            await GetDetail();
            await base.OnInitializedAsync();
        }

        async Task GetDetail()
        {
            if (Id == Guid.Empty)
            {
                return;
            }

            _title = "编辑";
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/Get?id={Id}";
            var detailResponse = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<EmployeeDetailResponse>();
            // Only a response with a non-empty Id fills the form. Otherwise the fields keep their
            // defaults while the title has already switched.
            if (detailResponse != null && detailResponse.Id != Guid.Empty)
            {
                _request.Name = detailResponse.Name;
                _request.Mobile = detailResponse.Mobile;
                _request.Sex = detailResponse.Sex;
                _request.Birthday = detailResponse.Birthday;
                _request.Role = detailResponse.Role;
                // Keeps only the date part of the loaded birthday for the picker.
                _date = DateOnly.FromDateTime(_request.Birthday);
            }

        }

        async Task Commit()
        {
            // The picker holds only a date, so the time is set to midnight. For example,
            // 1990-05-01 becomes 1990-05-01 00:00:00.
            _request.Birthday = _date.ToDateTime(new TimeOnly());
            string result;
            try
            {
            if (Id == Guid.Empty)
            {
                var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Employee/Create";
                result = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_request).ReceiveString();
            }
            else
            {
                var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Employee/Update";
                // Update sends a separate DTO that adds the route `Id` to the edited fields.
                result = await url.WithOAuthBearerToken(await GetTokenAsync()).PutJsonAsync(new UpdateEmployeeRequest
                {
                    Id = Id,
                    Name = _request.Name,
                    Mobile = _request.Mobile,
                    Sex = _request.Sex,
                    Birthday = _request.Birthday,
                    Role = _request.Role,

                }).ReceiveString();
            }
            }
            catch (FlurlHttpException)
            {
                // Flurl throws `FlurlHttpException` on non-success statuses and on transport
                // errors. Both give the same five-second error snackbar as a non-empty reply.
                await PopupService.EnqueueSnackbarAsync(_title + "员工:" + _request.Name + "失败，请稍后再试！", AlertTypes.Error, false, 5000);
                return;
            }

            // A blank or whitespace-only body counts as success. Any returned text is treated as a
            // failure message from the server.
            if (string.IsNullOrWhiteSpace(result))
            {
                // Selects the list tab by role: 0 for `RoleTypes.合伙人`, 1 for any other role.
                Navigation?.MauiNavigateTo($"/EmployeeList?Tab={(_request.Role == RoleTypes.合伙人 ? 0 : 1)}", false);
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync(_title + "员工:" + _request.Name + "失败，请稍后再试！", AlertTypes.Error, false, 5000);
            }
        }

        /// <summary>
        /// Builds a toolbar, then a container holding a card of five form rows and a fixed-position
        /// submit button inside a transition. Sequence numbers are literals so the diff stays
        /// stable between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DefaultToolbar>(0);
            // Back navigation uses the `GoBack` handler of the base component.
            builder.AddAttribute(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddAttribute(2, "Title", _title + "员工");
            builder.CloseComponent();

            builder.OpenComponent<MContainer>(4);
            builder.AddAttribute(5, "Class", "form-list");
            builder.AddAttribute(6, "Style", "background-color:#F7F8FA;height: inherit;");
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<MCard>(8);
                containerBuilder.AddAttribute(9, "Color", "#FFFFFF");
                containerBuilder.AddAttribute(10, "Class", "mx-auto rounded-3");
                containerBuilder.AddAttribute(11, "Elevation", (StringNumber)0);
                containerBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(cardBuilder =>
                {
                    // `RenderItem` uses its start number plus the next two, so the starts 13, 46,
                    // 72, 98 and 131 never collide. Each fragment reads the current field values
                    // every time it renders.
                    RenderItem(cardBuilder, 13, RequiredMark + "角色", "text-align:end;",
                        RadioGroup(_request.Role, value => { _request.Role = value; }, () => _request.Role, RoleTypes.合伙人, RoleTypes.Employee));
                    RenderItem(cardBuilder, 46, RequiredMark + "姓名", "text-align:end",
                        TextField("名字", "text-align: right!important;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;opacity: 0.5;",
                            _request.Name, value => { _request.Name = value; }, () => _request.Name));
                    RenderItem(cardBuilder, 72, RequiredMark + "手机号", "text-align:end;",
                        TextField("手机号", "text-align: end;align-items: center;font-family: 'PingFang SC';font-style: normal;font-weight: 400;font-size: 14px;line-height: 140%;color: #A2A4AA;opacity: 0.5;",
                            _request.Mobile, value => { _request.Mobile = value; }, () => _request.Mobile));
                    RenderItem(cardBuilder, 98, RequiredMark + "性别", "text-align:end;",
                        RadioGroup(_request.Sex, value => { _request.Sex = value; }, () => _request.Sex, SexTypes.Man, SexTypes.Girl));
                    // The birthday row has no required mark. Non-breaking spaces stand in its
                    // place so the label lines up with the others.
                    RenderItem(cardBuilder, 131, "<span> &nbsp;&nbsp</span>生日", "text-align:end;", BirthdayPicker());
                }));
                containerBuilder.CloseComponent();

                containerBuilder.OpenComponent<FabTransition>(158);
                // `OutIn` lets the outgoing content leave before the incoming content enters.
                containerBuilder.AddAttribute(159, "Mode", (TransitionMode?)TransitionMode.OutIn);
                containerBuilder.AddAttribute(160, "ChildContent", (RenderFragment)(transitionBuilder =>
                {
                    transitionBuilder.OpenComponent<MButton>(161);
                    transitionBuilder.AddAttribute(162, "Style", "position: fixed;left: 3%;bottom: 72px;width: 95%;");
                    transitionBuilder.AddAttribute(163, "Rounded", true);
                    transitionBuilder.AddAttribute(164, "Color", "#FE3B1F");
                    transitionBuilder.AddAttribute(165, "Dark", true);
                    // Submit runs `Commit` with this component as the callback receiver.
                    transitionBuilder.AddAttribute(166, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Commit));
                    transitionBuilder.AddAttribute(167, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddMarkupContent(168, "提交")));
                    transitionBuilder.CloseComponent();
                }));
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws one dense list row: the label markup on the left and the supplied action fragment
        /// in an action slot styled by `actionStyle`.
        /// </summary>
        void RenderItem(RenderTreeBuilder builder, int sequence, string labelMarkup, string actionStyle, RenderFragment action)
        {
            builder.OpenComponent<MListItem>(sequence);
            builder.AddAttribute(sequence + 1, "Dense", true);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                // Each nested `RenderFragment` has its own sequence space, so numbering restarts
                // at 0 here.
                itemBuilder.OpenComponent<MListItemContent>(0);
                itemBuilder.AddAttribute(1, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenComponent<MLabel>(0);
                    contentBuilder.AddAttribute(1, "Color", "#4C4E54");
                    contentBuilder.AddAttribute(2, "Style", LabelStyle);
                    contentBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(labelBuilder => labelBuilder.AddMarkupContent(0, labelMarkup)));
                    contentBuilder.CloseComponent();
                }));
                itemBuilder.CloseComponent();

                itemBuilder.OpenComponent<MListItemAction>(2);
                itemBuilder.AddAttribute(3, "Style", actionStyle);
                itemBuilder.AddAttribute(4, "ChildContent", action);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment for a row of radio buttons over the given enum values. `value` is
        /// captured when the fragment is created, and a selection is pushed back through
        /// `setValue`.
        /// </summary>
        RenderFragment RadioGroup<TValue>(TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression, params TValue[] options) where TValue : Enum
        {
            return builder =>
            {
                builder.OpenComponent<MRadioGroup<TValue>>(0);
                builder.AddAttribute(1, "Row", true);
                builder.AddAttribute(2, "Dense", true);
                builder.AddAttribute(3, "Value", value);
                // The callback is created with this component as receiver, so a selection reaches
                // the page's own field through `setValue`.
                builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
                // Passes the expression that names the bound property, as Blazor input components
                // expect alongside `Value`/`ValueChanged`.
                builder.AddAttribute(5, "ValueExpression", valueExpression);
                builder.AddAttribute(6, "ChildContent", (RenderFragment)(groupBuilder =>
                {
                    // Radios appear in the order of the `options` arguments, for example `合伙人`
                    // before `Employee`.
                    foreach (var option in options)
                    {
                        groupBuilder.OpenComponent<MRadio<TValue>>(0);
                        // The label is the description returned by the `GetDescription` extension
                        // for that enum value, not the member name.
                        groupBuilder.AddAttribute(1, "Label", ((Enum)option).GetDescription().Description);
                        groupBuilder.AddAttribute(2, "Value", option);
                        groupBuilder.AddAttribute(3, "Color", "#323D6F");
                        groupBuilder.AddAttribute(4, "Style", RadioStyle);
                        groupBuilder.CloseComponent();
                    }
                }));
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Returns a fragment for a borderless, solo-style text field whose edits go back through
        /// `setValue`. `placeholder` and `style` vary per row.
        /// </summary>
        RenderFragment TextField(string placeholder, string style, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            return builder =>
            {
                builder.OpenComponent<MTextField<string>>(0);
                builder.AddAttribute(1, "Dense", true);
                builder.AddAttribute(2, "Solo", true);
                builder.AddAttribute(3, "Class", "elevation-0");
                builder.AddAttribute(4, "Style", style);
                builder.AddAttribute(5, "Placeholder", placeholder);
                // Hides the details area under the field, keeping each row to a single line.
                builder.AddAttribute(6, "HideDetails", (StringBoolean)true);
                builder.AddAttribute(7, "Flat", true);
                builder.AddAttribute(8, "Value", value);
                builder.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                builder.AddAttribute(10, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Returns a fragment for a mobile date picker bound to `_date`. Its activator is a text
        /// button that shows the current date.
        /// </summary>
        RenderFragment BirthdayPicker()
        {
            return builder =>
            {
                builder.OpenComponent<PMobileDatePicker>(0);
                // Dates before 1900-01-01 cannot be picked.
                builder.AddAttribute(1, "Min", new DateOnly(1900, 1, 1));
                builder.AddAttribute(2, "Value", _date);
                builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<DateOnly>(this, value => { _date = value; }));
                builder.AddAttribute(4, "ActivatorContent", (RenderFragment<ActivatorProps>)(context => activatorBuilder =>
                {
                    activatorBuilder.OpenComponent<MButton>(0);
                    activatorBuilder.AddAttribute(1, "Style", "background-color:#F7F8FA");
                    activatorBuilder.AddAttribute(2, "Class", "text-capitalize");
                    activatorBuilder.AddAttribute(3, "Text", true);
                    // Spreads the activator attributes from the picker onto the button, which is
                    // what lets a tap open the picker.
                    activatorBuilder.AddMultipleAttributes(4, context.Attrs);
                    // The month is zero-padded and the day is not. For example, 2000-03-05 shows
                    // as 2000年03月5日.
                    activatorBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(0, _date.ToString("yyyy年MM月d日"))));
                    activatorBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            };
        }
    }
}
