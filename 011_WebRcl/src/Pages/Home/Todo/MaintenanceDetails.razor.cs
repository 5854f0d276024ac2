/*
 * Shows the repair sheets that are still unprocessed as cards on a page built directly in
 * BuildRenderTree, and lets a mechanic record how one was handled. OnInitializedAsync fetches the
 * list once. A card's button writes that sheet's id into the shared _updateRepairSheet object and
 * opens the dialog. The dialog's checkboxes and text fields write into the same object. Submit
 * asks for confirmation and posts that object, treating any non-blank response body as a failure.
 * On success it navigates to the page's current Uri.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;


using Web.Rcl.Components.Default;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.Todo;

[Route("/MaintenanceDetails")]
public class MaintenanceDetails: BusinessAgentComponentBase
{
	/// <summary>
	/// Empty until GetList fills it, so the first render shows no cards.
	/// </summary>
	private List<RepairSheetPagingResponse> _repairs = new();
	/// <summary>
	/// Shown in the header sentence; it stays 0 when the server reports no sheets.
	/// </summary>
	private int _totalCount = 0;
	private bool _dialog = false; 
	/// <summary>
	/// A single request object is reused for every dialog opening. ShowHandling overwrites only
	/// RepairSheetId, so types and text entered for one sheet are still present when another
	/// sheet's dialog opens.
	/// </summary>
	private UpdateRepairSheetByMechanicHandlingRequest _updateRepairSheet = new();
	/// <summary>
	/// These flags mirror the Repair, Maintenance and Calibration checkboxes and are passed back as
	/// their Value. The checkboxes are controlled, so they show only what these fields hold.
	/// </summary>
	private bool _value1 = false;
	private bool _value2 = false;
	private bool _value3 = false;

	/// <summary>
	/// The page renders once with zero count and no cards while the request is pending, then again
	/// after it completes.
	/// </summary>
	protected override async Task OnInitializedAsync()
	{
		await GetList();
	}
	/// <summary>
	/// 获取列表
	/// </summary>
	/// <returns></returns>
	private async Task GetList()
	{
		// The body is an anonymous object carrying only a status filter for NotProcessed sheets;
		// no paging values are sent.
		var url = AppSettings.BaseApiUrl+ "/api/v1/Agent/RepairSheet/Paging";
		var token = await GetTokenAsync();
		var result = await url
			.WithOAuthBearerToken(token)
			.PostJsonAsync(new
			{
				RepairSheetStatus = new List<RepairSheetStatusTypes>() { RepairSheetStatusTypes.NotProcessed }
			})
			.ReceiveJson<PagingResult<RepairSheetPagingResponse>>();

		// The fields are assigned only when the result is non-null, TotalCount is non-zero and
		// Data is non-null. For example, TotalCount 0 leaves _totalCount at 0 and _repairs empty.
		if (result is not null and { TotalCount: not 0, Data: not null })
		{
			_totalCount = result.TotalCount;
			_repairs = result.Data;
		}
	}

	/// <summary>
	/// 显示弹窗处理
	/// </summary>
	/// <param name="item"></param>
	private void ShowHandling(RepairSheetPagingResponse item)
	{
		// Only the id is set here; the dialog is shown on the next render because MDialog's Value
		// is bound to _dialog.
		_updateRepairSheet.RepairSheetId = item.Id;
		_dialog = true;
	}

	/// <summary>
	/// 类型改变
	/// </summary>
	/// <param name="value"></param>
	/// <param name="type"></param>
	private void RepairSheetTypesChanged(bool value,RepairSheetTypes type)
	{
		// The request's list may arrive null, so it is created on first use before Add or Remove.
		_updateRepairSheet.RepairSheetTypes ??= new List<RepairSheetTypes>();
		// Updating the mirror flag makes the next render show the box in its new state. A type
		// outside these three cases changes only the list.
		switch (type)
		{
			case RepairSheetTypes.Repair:
				_value1 = value;
				break;
			case RepairSheetTypes.Maintenance:
				_value2 = value;
				break;
			case RepairSheetTypes.Calibration:
				_value3 = value;
				break;
		}
		// Checked adds the type and unchecked removes it. List.Remove does nothing when the type
		// is absent.
		if (value)
			_updateRepairSheet.RepairSheetTypes.Add(type);
		else _updateRepairSheet.RepairSheetTypes.Remove(type);
	}

	/// <summary>
	/// 提交维修记录
	/// </summary>
	private async Task CommitAsync()
	{
		// Nothing is sent if the user declines.
		var confirmed = await PopupService.ConfirmAsync("维修记录", "是否提交维修记录？", AlertTypes.None);
		if (confirmed)
		{
			var url = AppSettings.BaseApiUrl + "/api/v1/Agent/RepairSheet/UpdateByMechanicHandling";
			var token = await GetTokenAsync();
			// The response is read as plain text. An empty or whitespace body is taken as success.
			var result = await url
				.WithOAuthBearerToken(token)
				.PostJsonAsync(_updateRepairSheet)
				.ReceiveString();
			// Any text in the body counts as an error. A snackbar is shown and the dialog stays
			// open with its entries intact.
			if (!string.IsNullOrWhiteSpace(result))
			{
				await PopupService.EnqueueSnackbarAsync("维修记录提交异常，请稍后再试！", AlertTypes.Error);
				return;
			}

			// After success the page navigates to its own current Uri.
			Navigation.MauiNavigateTo(Navigation.Uri, true);
		}
	}

	/// <summary>
	/// Sequence numbers are fixed per call site, so every card in the loop reuses 7–10. The diff
	/// then matches cards by position.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DefaultToolbar>(0);
		// The toolbar's click goes to GoBack from the base class.
		builder.AddComponentParameter(1, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
		builder.AddComponentParameter(2, "Title", "维修派工待办");
		builder.AddComponentParameter(3, "Color", "#F7F8FA");
		builder.CloseComponent();

		builder.OpenComponent<MLabel>(4);
		builder.AddComponentParameter(5, "Class", "ml-3");
		builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(label =>
		{
			label.AddContent(0, "您有");
			label.OpenElement(1, "span");
			label.AddAttribute(2, "style", "color: blue");
			// The count is rendered between two text pieces, so 3 reads as "您有3条维修待办请及时处理！".
			label.AddContent(3, _totalCount);
			label.CloseElement();
			label.AddContent(4, "条维修待办请及时处理！");
		}));
		builder.CloseComponent();

		foreach (var item in _repairs)
		{
			builder.OpenComponent<MCard>(7);
			builder.AddComponentParameter(8, "Outlined", true);
			builder.AddComponentParameter(9, "Class", "ma-2 mb-2 rounded-4");
			builder.AddComponentParameter(10, "ChildContent", RenderRepairSheet(item));
			builder.CloseComponent();
		}

		// The dialog is always in the tree; _dialog alone decides whether it is visible.
		builder.OpenComponent<MRow>(11);
		builder.AddComponentParameter(12, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
		builder.AddComponentParameter(13, "ChildContent", RenderDialog());
		builder.CloseComponent();
	}

	/// <summary>
	/// 维修单卡片
	/// </summary>
	private RenderFragment RenderRepairSheet(RepairSheetPagingResponse item) => builder =>
	{
		// Rows use sequences 0–10, each inside its own region from AddRow. The button row then
		// continues at 11.
		builder.OpenComponent<MList>(0);
		builder.AddComponentParameter(1, "Dense", true);
		builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(list =>
		{
			AddRow(list, 0, "维修单编号", Content(item.RepairSheetNo));
			AddRow(list, 1, "报修时间", Content(item.MechanicRepairDate));
			AddRow(list, 2, "客户名称", Content(item.CustomerName));
			AddRow(list, 3, "联系人", Content(item.CustomerContactName));
			AddRow(list, 4, "联系电话", link =>
			{
				link.OpenElement(0, "a");
				// The tel: link lets a phone dial on tap. A null number yields just "tel:" because
				// string concatenation treats null as empty.
				link.AddAttribute(1, "href", "tel:" + item.CustomerMobile);
				link.AddContent(2, item.CustomerMobile);
				link.CloseElement();
			});
			AddRow(list, 5, "设备名称", Content(item.DeviceName));
			AddRow(list, 6, "设备序列号", Content(item.DeviceNo));
			// The parts are joined with no separator, and null parts become empty.
			AddRow(list, 7, "安装地址", Content(item.Province + item.City + item.District + item.Address));
			// The current local UTC offset is added to the alarm time. With an offset of +8 hours,
			// 02:00 is displayed as 10:00.
			AddRow(list, 8, "告警发生时间", Content(item.AlarmCreationTime.Add(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now))));
			// This is the only row that passes an action slot; it shows the alarm level as a small
			// enum chip.
			AddRow(list, 9, "告警名称", Content(item.AlarmName), chip =>
			{
				chip.OpenComponent<EnumChip<AlarmLevels>>(0);
				chip.AddComponentParameter(1, "Small", true);
				chip.AddComponentParameter(2, "Value", item.AlarmLevel);
				chip.CloseComponent();
			});
			AddRow(list, 10, "备注", Content(item.Remark));

			list.OpenComponent<MListItem>(11);
			list.AddComponentParameter(12, "Dense", true);
			list.AddComponentParameter(13, "ChildContent", (RenderFragment)(row =>
			{
				row.OpenComponent<MRow>(0);
				row.AddComponentParameter(1, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
				row.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.End);
				row.AddComponentParameter(3, "ChildContent", (RenderFragment)(buttons =>
				{
					buttons.OpenComponent<MButton>(0);
					buttons.AddComponentParameter(1, "Rounded", true);
					buttons.AddComponentParameter(2, "Right", true);
					buttons.AddComponentParameter(3, "Small", true);
					buttons.AddComponentParameter(4, "Class", "mb-2 mr-5");
					buttons.AddComponentParameter(5, "Color", "#FE3B1F");
					// The lambda captures this card's item, so each button opens the dialog for
					// its own sheet.
					buttons.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowHandling(item)));
					buttons.AddComponentParameter(7, "ChildContent", Content("已处理"));
					buttons.CloseComponent();
				}));
				row.CloseComponent();
			}));
			list.CloseComponent();
		}));
		builder.CloseComponent();
	};

	/// <summary>
	/// 维修记录弹窗
	/// </summary>
	private RenderFragment RenderDialog() => builder =>
	{
		builder.OpenComponent<MDialog>(0);
		// Value plus ValueChanged makes the binding two-way, so closing the dialog from inside
		// MDialog sets _dialog to false here.
		builder.AddComponentParameter(1, "Value", _dialog);
		builder.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _dialog = value));
		builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(dialog =>
		{
			dialog.OpenComponent<MCard>(0);
			dialog.AddComponentParameter(1, "Outlined", true);
			dialog.AddComponentParameter(2, "Elevation", (StringNumber)0);
			dialog.AddComponentParameter(3, "ChildContent", (RenderFragment)(card =>
			{
				card.OpenComponent<MCardTitle>(0);
				card.AddComponentParameter(1, "Class", "text-h8 indigo white--text");
				card.AddComponentParameter(2, "ChildContent", Content("维修记录"));
				card.CloseComponent();

				card.OpenComponent<MCardText>(3);
				card.AddComponentParameter(4, "ChildContent", (RenderFragment)(text =>
				{
					text.OpenComponent<MContainer>(0);
					text.AddComponentParameter(1, "ChildContent", (RenderFragment)(container =>
					{
						container.OpenComponent<MRow>(0);
						container.AddComponentParameter(1, "Dense", true);
						container.AddComponentParameter(2, "Justify", (StringEnum<JustifyTypes>)JustifyTypes.Center);
						container.AddComponentParameter(3, "Align", (StringEnum<AlignTypes>)AlignTypes.End);
						container.AddComponentParameter(4, "ChildContent", (RenderFragment)(row =>
						{
							// The mirror flags, not the request's list, supply each checkbox's
							// checked state.
							AddTypeCheckbox(row, 0, _value1, RepairSheetTypes.Repair);
							AddTypeCheckbox(row, 1, _value2, RepairSheetTypes.Maintenance);
							AddTypeCheckbox(row, 2, _value3, RepairSheetTypes.Calibration);

							row.OpenComponent<MCol>(3);
							row.AddComponentParameter(4, "Cols", (StringNumber)12);
							row.AddComponentParameter(5, "ChildContent", (RenderFragment)(col =>
							{
								col.OpenComponent<MTextField<string>>(0);
								col.AddComponentParameter(1, "Label", "故障描述");
								col.AddComponentParameter(2, "HideDetails", (StringBoolean)true);
								col.AddComponentParameter(3, "Placeholder", "请输入故障描述");
								// Value, ValueChanged and ValueExpression together are the
								// hand-written form of @bind-Value. Typing writes straight into
								// the shared request.
								col.AddComponentParameter(4, "Value", _updateRepairSheet.Description);
								col.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _updateRepairSheet.Description = value));
								col.AddComponentParameter(6, "ValueExpression", (Expression<Func<string>>)(() => _updateRepairSheet.Description));
								col.CloseComponent();
							}));
							row.CloseComponent();

							row.OpenComponent<MCol>(6);
							row.AddComponentParameter(7, "Cols", (StringNumber)12);
							row.AddComponentParameter(8, "ChildContent", (RenderFragment)(col =>
							{
								col.OpenComponent<MTextarea>(0);
								col.AddComponentParameter(1, "Label", "处理方式");
								col.AddComponentParameter(2, "Rows", 3);
								col.AddComponentParameter(3, "HideDetails", (StringBoolean)true);
								col.AddComponentParameter(4, "Placeholder", "请输入处理方式");
								col.AddComponentParameter(5, "Value", _updateRepairSheet.HandleContent);
								col.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _updateRepairSheet.HandleContent = value));
								col.AddComponentParameter(7, "ValueExpression", (Expression<Func<string>>)(() => _updateRepairSheet.HandleContent));
								col.CloseComponent();
							}));
							row.CloseComponent();
						}));
						container.CloseComponent();
					}));
					text.CloseComponent();
				}));
				card.CloseComponent();

				card.OpenComponent<MCardActions>(5);
				card.AddComponentParameter(6, "ChildContent", (RenderFragment)(actions =>
				{
					actions.OpenComponent<MSpacer>(0);
					actions.CloseComponent();

					actions.OpenComponent<MButton>(1);
					actions.AddComponentParameter(2, "Color", "#FE3B1F");
					actions.AddComponentParameter(3, "Rounded", true);
					actions.AddComponentParameter(4, "Dark", true);
					actions.AddComponentParameter(5, "Class", "mb-2");
					// Cancel only hides the dialog; entered data stays in _updateRepairSheet for
					// the next opening.
					actions.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _dialog = false; }));
					actions.AddComponentParameter(7, "ChildContent", Content("取消"));
					actions.CloseComponent();

					actions.OpenComponent<MButton>(8);
					actions.AddComponentParameter(9, "Color", "#FE3B1F");
					actions.AddComponentParameter(10, "Rounded", true);
					actions.AddComponentParameter(11, "Dark", true);
					actions.AddComponentParameter(12, "Class", "mb-2");
					// Submission, confirmation and the refresh are all handled in CommitAsync.
					actions.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CommitAsync));
					actions.AddComponentParameter(14, "ChildContent", Content("提交"));
					actions.CloseComponent();
				}));
				card.CloseComponent();
			}));
			dialog.CloseComponent();
		}));
		builder.CloseComponent();
	};

	/// <summary>
	/// 维修类型复选框
	/// </summary>
	private void AddTypeCheckbox(RenderTreeBuilder builder, int sequence, bool value, RepairSheetTypes type)
	{
		// The region gives each call its own sequence space, so the fixed numbers 0–5 inside don't
		// collide across the three checkboxes.
		builder.OpenRegion(sequence);
		builder.OpenComponent<MCol>(0);
		builder.AddComponentParameter(1, "Cols", (StringNumber)4);
		builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(col =>
		{
			col.OpenComponent<MCheckbox<bool>>(0);
			col.AddComponentParameter(1, "Value", value);
			// The closure captures type, so each checkbox reports its own type to
			// RepairSheetTypesChanged.
			col.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<bool>(this, x => RepairSheetTypesChanged(x, type)));
			// The visible label comes from the enum value's description rather than its name.
			col.AddComponentParameter(3, "Label", type.GetDescription().Description);
			col.AddComponentParameter(4, "HideDetails", (StringBoolean)true);
			col.AddComponentParameter(5, "Color", "#FE3B1F");
			col.CloseComponent();
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// 列表行：标签、内容和可选的操作
	/// </summary>
	private static void AddRow(RenderTreeBuilder builder, int sequence, string label, RenderFragment content, RenderFragment? action = null)
	{
		// The region isolates the fixed inner sequences, letting callers number rows 0, 1, 2 and
		// so on.
		builder.OpenRegion(sequence);
		builder.OpenComponent<MListItem>(0);
		builder.AddComponentParameter(1, "Dense", true);
		builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(item =>
		{
			item.OpenComponent<MListItemAction>(0);
			item.AddComponentParameter(1, "ChildContent", (RenderFragment)(labelAction =>
			{
				labelAction.OpenComponent<MLabel>(0);
				labelAction.AddComponentParameter(1, "ChildContent", Content(label));
				labelAction.CloseComponent();
			}));
			item.CloseComponent();

			item.OpenComponent<MListItemContent>(2);
			item.AddComponentParameter(3, "ChildContent", (RenderFragment)(itemContent =>
			{
				itemContent.OpenComponent<MListItemTitle>(0);
				itemContent.AddComponentParameter(1, "ChildContent", content);
				itemContent.CloseComponent();
			}));
			item.CloseComponent();

			// The trailing action is added only when one is given. Rows without it render just the
			// label and content.
			if (action is not null)
			{
				item.OpenComponent<MListItemAction>(4);
				item.AddComponentParameter(5, "ChildContent", action);
				item.CloseComponent();
			}
		}));
		builder.CloseComponent();
		builder.CloseRegion();
	}

	/// <summary>
	/// Wraps any value as a fragment whose text is the value's string form. The rows use it for
	/// strings, dates and addresses alike.
	/// </summary>
	private static RenderFragment Content(object? value) => builder => builder.AddContent(0, value);
}
