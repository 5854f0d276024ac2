// Stand-in for the Masa.Blazor packages: the parameters of each component, as the app's pages pass them.
using System.Linq.Expressions;
using BlazorComponent;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using OneOf;

namespace Masa.Blazor
{
    public partial class MCol
    {
        [Parameter] public StringEnum<AlignTypes> Align { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber Cols { get; set; }
        [Parameter] public StringNumber Md { get; set; }
        [Parameter] public StringNumber Offset { get; set; }
        [Parameter] public StringNumber OffsetMd { get; set; }
        [Parameter] public StringNumber Sm { get; set; }
    }

    public partial class MListItem
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public RenderFragment<ItemContext> ItemContent { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public bool ThreeLine { get; set; }
        [Parameter] public bool TwoLine { get; set; }
        [Parameter] public StringNumber Value { get; set; }
    }

    public partial class MRow
    {
        [Parameter] public StringEnum<AlignTypes> Align { get; set; }
        [Parameter] public StringEnum<AlignContentTypes> AlignContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public StringEnum<JustifyTypes> Justify { get; set; }
        [Parameter] public bool NoGutters { get; set; }
    }

    public partial class MLabel
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
    }

    public partial class MButton
    {
        [Parameter] public bool Block { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public bool Depressed { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public StringNumber Elevation { get; set; }
        [Parameter] public bool Fab { get; set; }
        [Parameter] public bool Fixed { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public bool Icon { get; set; }
        [Parameter] public bool Large { get; set; }
        [Parameter] public bool Loading { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public bool Right { get; set; }
        [Parameter] public bool Rounded { get; set; }
        [Parameter] public bool Small { get; set; }
        [Parameter] public bool Text { get; set; }
        [Parameter] public bool Tile { get; set; }
        [Parameter] public string Type { get; set; }
        [Parameter] public StringNumber Value { get; set; }
        [Parameter] public StringNumber Width { get; set; }
        [Parameter] public bool XLarge { get; set; }
        [Parameter] public bool XSmall { get; set; }
    }

    public partial class MCard
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public StringNumber Elevation { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public StringNumber MaxHeight { get; set; }
        [Parameter] public StringNumber MaxWidth { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public StringBoolean Rounded { get; set; }
        [Parameter] public bool Tile { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MListItemContent
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MSpacer
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MIcon
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public bool Left { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public StringNumber Size { get; set; }
        [Parameter] public bool Small { get; set; }
        [Parameter] public bool XLarge { get; set; }
    }

    public partial class MImage
    {
        [Parameter] public StringNumber AspectRatio { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Contain { get; set; }
        [Parameter] public bool Eager { get; set; }
        [Parameter] public string Gradient { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public StringNumber MaxHeight { get; set; }
        [Parameter] public StringNumber MaxWidth { get; set; }
        [Parameter] public StringNumber MinWidth { get; set; }
        [Parameter] public RenderFragment PlaceholderContent { get; set; }
        [Parameter] public string Src { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MListItemTitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MList
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public bool Subheader { get; set; }
        [Parameter] public bool ThreeLine { get; set; }
        [Parameter] public bool TwoLine { get; set; }
    }

    public partial class MContainer
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Fluid { get; set; }
    }

    public partial class MDivider
    {
        [Parameter] public bool Center { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public int Height { get; set; }
        [Parameter] public bool Inset { get; set; }
        [Parameter] public bool Vertical { get; set; }
    }

    public partial class MListItemAction
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MCardText
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MTextField<TValue>
    {
        [Parameter] public RenderFragment AppendContent { get; set; }
        [Parameter] public string AppendIcon { get; set; }
        [Parameter] public RenderFragment AppendOuterContent { get; set; }
        [Parameter] public string BackgroundColor { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Clearable { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumberBoolean Counter { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public bool Filled { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public bool FullWidth { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public StringBoolean HideDetails { get; set; }
        [Parameter] public string Hint { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public bool Loading { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnAppendClick { get; set; }
        [Parameter] public EventCallback<TValue> OnChange { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClearClick { get; set; }
        [Parameter] public EventCallback OnEnter { get; set; }
        [Parameter] public EventCallback<KeyboardEventArgs> OnKeyDown { get; set; }
        [Parameter] public EventCallback<KeyboardEventArgs> OnKeyUp { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public bool PersistentHint { get; set; }
        [Parameter] public string Placeholder { get; set; }
        [Parameter] public RenderFragment PrependContent { get; set; }
        [Parameter] public string PrependIcon { get; set; }
        [Parameter] public string PrependInnerIcon { get; set; }
        [Parameter] public bool Readonly { get; set; }
        [Parameter] public bool Required { get; set; }
        [Parameter] public bool Rounded { get; set; }
        [Parameter] public IEnumerable<Func<TValue, StringBoolean>> Rules { get; set; }
        [Parameter] public bool Solo { get; set; }
        [Parameter] public string Suffix { get; set; }
        [Parameter] public string Type { get; set; }
        [Parameter] public bool UpdateOnBlur { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    }

    public partial class MListItemSubtitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MListItemAvatar
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public object Rounded { get; set; }
        [Parameter] public StringNumber Size { get; set; }
        [Parameter] public bool Tile { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MCardTitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MAvatar
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumber Size { get; set; }
        [Parameter] public bool Tile { get; set; }
    }

    public partial class MTab
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MStepperStep
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Complete { get; set; }
        [Parameter] public bool Editable { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
        [Parameter] public int Step { get; set; }
    }

    public partial class MTabItem
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MDialog
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string ContentClass { get; set; }
        [Parameter] public bool Fullscreen { get; set; }
        [Parameter] public StringNumber MaxWidth { get; set; }
        [Parameter] public bool Persistent { get; set; }
        [Parameter] public bool Scrollable { get; set; }
        [Parameter] public string Transition { get; set; }
        [Parameter] public bool Value { get; set; }
        [Parameter] public EventCallback<bool> ValueChanged { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MStepperContent
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public int Step { get; set; }
    }

    public partial class MRadio<TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public TValue Value { get; set; }
    }

    public partial class MCardActions
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MProgressCircular
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Indeterminate { get; set; }
        [Parameter] public StringNumber Size { get; set; }
        [Parameter] public StringNumber Value { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MToolbar
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public StringNumber Elevation { get; set; }
        [Parameter] public bool Flat { get; set; }
    }

    public partial class MListItemIcon
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MListItemGroup
    {
        [Parameter] public string ActiveClass { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Multiple { get; set; }
        [Parameter] public StringNumber Value { get; set; }
        [Parameter] public EventCallback<StringNumber> ValueChanged { get; set; }
        [Parameter] public List<StringNumber> Values { get; set; }
        [Parameter] public EventCallback<List<StringNumber>> ValuesChanged { get; set; }
    }

    public partial class MBadge
    {
        [Parameter] public bool Avatar { get; set; }
        [Parameter] public bool Bordered { get; set; }
        [Parameter] public bool Bottom { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumber Content { get; set; }
        [Parameter] public bool Dot { get; set; }
        [Parameter] public StringNumber OffsetX { get; set; }
        [Parameter] public StringNumber OffsetY { get; set; }
        [Parameter] public bool OverLap { get; set; }
    }

    public partial class MToolbarTitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MRadioGroup<TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public bool Row { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    }

    public partial class MChip
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dark { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public bool Small { get; set; }
        [Parameter] public string TextColor { get; set; }
        [Parameter] public bool XSmall { get; set; }
    }

    public partial class MTabs
    {
        [Parameter] public string BackgroundColor { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool FixedTabs { get; set; }
        [Parameter] public bool Grow { get; set; }
        [Parameter] public bool HideSlider { get; set; }
        [Parameter] public StringBoolean ShowArrows { get; set; }
        [Parameter] public StringNumber Value { get; set; }
        [Parameter] public EventCallback<StringNumber> ValueChanged { get; set; }
    }

    public partial class MStepper
    {
        [Parameter] public bool AltLabels { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber Elevation { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public int Value { get; set; }
        [Parameter] public EventCallback<int> ValueChanged { get; set; }
        [Parameter] public bool Vertical { get; set; }
    }

    public partial class MTabsItems
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber Value { get; set; }
    }

    public partial class MRating
    {
        [Parameter] public string BackgroundColor { get; set; }
        /// <summary>
        /// Rows has no default in this stub, so it starts at 0 when a page leaves it out.
        /// Masa.Blazor's textarea defaults it to 5 rows.
        /// </summary>
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool HalfIncrements { get; set; }
        [Parameter] public bool Hover { get; set; }
        [Parameter] public bool Readonly { get; set; }
        [Parameter] public StringNumber Size { get; set; }
        [Parameter] public double Value { get; set; }
    }

    public partial class MCheckbox<TValue>
    {
        [Parameter] public string BackgroundColor { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// Width has no default in this stub, so it stays null when a page leaves it out.
        /// Masa.Blazor's circular progress defaults this stroke width to 4.
        /// </summary>
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Disabled { get; set; }
        [Parameter] public StringBoolean HideDetails { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public RenderFragment LabelContent { get; set; }
        [Parameter] public string OffIcon { get; set; }
        [Parameter] public string OnIcon { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    }

    public partial class MTextarea
    {
        [Parameter] public bool AutoGrow { get; set; }
        [Parameter] public string BackgroundColor { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumberBoolean Counter { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Filled { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public bool FullWidth { get; set; }
        [Parameter] public object HideDetails { get; set; } // given bare (a bool) as well as "true"
        [Parameter] public string Label { get; set; }
        [Parameter] public RenderFragment LabelContent { get; set; }
        [Parameter] public EventCallback<string> OnChange { get; set; }
        [Parameter] public EventCallback<KeyboardEventArgs> OnKeyUp { get; set; }
        [Parameter] public string Placeholder { get; set; }
        [Parameter] public int Rows { get; set; }
        [Parameter] public bool Solo { get; set; }
        [Parameter] public string Type { get; set; }
        [Parameter] public string Value { get; set; }
        [Parameter] public EventCallback<string> ValueChanged { get; set; }
        [Parameter] public Expression<Func<string>> ValueExpression { get; set; }
    }

    public partial class MSelect<TItem, TItemValue, TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public StringBoolean HideDetails { get; set; }
        [Parameter] public Func<TItem, string> ItemText { get; set; }
        [Parameter] public Func<TItem, TItemValue> ItemValue { get; set; }
        [Parameter] public IList<TItem> Items { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public EventCallback<TItem> OnSelectedItemUpdate { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public string PrependInnerIcon { get; set; }
        [Parameter] public bool SingleLine { get; set; }
        [Parameter] public bool Solo { get; set; }
        [Parameter] public string TextColor { get; set; }
        /// <summary>
        /// Height has no default in this stub, so it is null when a page omits it. Masa.Blazor's
        /// linear progress defaults it to 4.
        /// </summary>
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    }

    public partial class MECharts
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public object Option { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class MStepperHeader
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MBottomSheet
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Value { get; set; }
        [Parameter] public EventCallback<bool> ValueChanged { get; set; }
    }

    public partial class MTimelineItem
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Small { get; set; }
    }

    public partial class MCardSubtitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MProgressLinear
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public StringNumber Height { get; set; }
        [Parameter] public bool Indeterminate { get; set; }
        [Parameter] public bool Rounded { get; set; }
        [Parameter] public bool Striped { get; set; }
        [Parameter] public double Value { get; set; }
    }

    public partial class MTimeline
    {
        [Parameter] public bool AlignTop { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
    }

    public partial class MSkeletonLoader
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber Elevation { get; set; }
        [Parameter] public string Type { get; set; }
    }

    public partial class MExpansionPanels
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Flat { get; set; }
        [Parameter] public EventCallback<StringNumber> ValueChanged { get; set; }
        [Parameter] public List<StringNumber> Values { get; set; }
        [Parameter] public EventCallback<List<StringNumber>> ValuesChanged { get; set; }
    }

    public partial class MExpansionPanel
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MExpansionPanelHeader
    {
        [Parameter] public RenderFragment ActionsContent { get; set; }
        [Parameter] public RenderFragment<bool> ChildContent { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    }

    public partial class MExpansionPanelContent
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MDatePicker<TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool FullWidth { get; set; }
        [Parameter] public string Locale { get; set; }
        [Parameter] public bool NoTitle { get; set; }
        [Parameter] public bool Range { get; set; }
        [Parameter] public bool Scrollable { get; set; }
        [Parameter] public TValue Value { get; set; }
        /// <summary>
        /// ItemsPerPage has no default in this stub, so it is 0 unless a page sets it.
        /// Masa.Blazor's data table defaults it to 10 items per page.
        /// </summary>
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    }

    public partial class MStepperItems
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MAlert
    {
        [Parameter] public Borders Border { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string CloseLabel { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Dismissible { get; set; }
        [Parameter] public bool Outlined { get; set; }
        [Parameter] public bool Text { get; set; }
        [Parameter] public AlertTypes Type { get; set; }
        [Parameter] public EventCallback<bool> ValueChanged { get; set; }
    }

    public partial class MForm
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool EnableValidation { get; set; }
        [Parameter] public object Model { get; set; }
        [Parameter] public EventCallback OnInvalidSubmit { get; set; }
        [Parameter] public EventCallback OnValidSubmit { get; set; }
    }

    public partial class MDataTable<TItem>
    {
        [Parameter] public string CheckboxColor { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool DisablePagination { get; set; }
        [Parameter] public IEnumerable<DataTableHeader<TItem>> Headers { get; set; }
        [Parameter] public bool HideDefaultFooter { get; set; }
        [Parameter] public bool HideDefaultHeader { get; set; }
        [Parameter] public RenderFragment<ItemColProps<TItem>> ItemColContent { get; set; }
        [Parameter] public Func<TItem, string> ItemKey { get; set; }
        [Parameter] public IEnumerable<TItem> Items { get; set; }
        [Parameter] public int ItemsPerPage { get; set; }
        [Parameter] public Func<TItem, bool> SelectableKey { get; set; }
        [Parameter] public bool ShowSelect { get; set; }
        [Parameter] public bool SingleSelect { get; set; }
        [Parameter] public RenderFragment TopContent { get; set; }
        [Parameter] public IEnumerable<TItem> Value { get; set; }
        [Parameter] public EventCallback<IEnumerable<TItem>> ValueChanged { get; set; }
    }

    public partial class MSimpleTable
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
    }

    public partial class MSheet
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public StringNumber MaxHeight { get; set; }
    }

    public partial class MButtonGroup
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public bool Group { get; set; }
        [Parameter] public bool Tile { get; set; }
        [Parameter] public StringNumber Value { get; set; }
        [Parameter] public EventCallback<StringNumber> ValueChanged { get; set; }
    }

    public partial class MTooltip
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MSwitch<TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public bool Inset { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    }

    public partial class MInfiniteScroll
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public EventCallback<InfiniteScrollLoadEventArgs> OnLoad { get; set; }
        [Parameter] public OneOf<ElementReference, string> Parent { get; set; }
    }

    public partial class MSubheader
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MAppBar
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MAppBarTitle
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
    }

    public partial class MVirtualScroll<TItem>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public RenderFragment<TItem> ItemContent { get; set; }
        [Parameter] public float ItemSize { get; set; }
        [Parameter] public ICollection<TItem> Items { get; set; }
        [Parameter] public int OverscanCount { get; set; }
    }

    public partial class MItemGroup
    {
        [Parameter] public string ActiveClass { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Mandatory { get; set; }
    }

    public partial class MItem
    {
        [Parameter] public RenderFragment<ItemContext> ChildContent { get; set; }
    }

    public partial class MOverlay
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Value { get; set; }
    }

    public partial class MFileInput<TValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Clearable { get; set; }
        [Parameter] public bool Dense { get; set; }
        [Parameter] public StringBoolean HideDetails { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public bool Multiple { get; set; }
        [Parameter] public EventCallback<TValue> OnChange { get; set; }
        [Parameter] public bool Outlined { get; set; }
    }

    public partial class MDescriptions
    {
        [Parameter] public RenderFragment ActionsContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Colon { get; set; }
        [Parameter] public string Title { get; set; }
    }

    public partial class MDescriptionsItem
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Label { get; set; }
    }
}

namespace BlazorComponent
{
    public partial class FabTransition
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public TransitionMode Mode { get; set; }
    }
}

namespace Masa.Blazor.Experimental.Components
{
    public partial class Filters
    {
        [Parameter] public RenderFragment<(Func<KeyboardEventArgs, Task> onEnter, Func<Task> onSearch)> ChildContent { get; set; }
        [Parameter] public EventCallback OnSearch { get; set; }
    }

    public partial class ColorChip<T>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string[] Colors { get; set; }
        [Parameter] public bool Small { get; set; }
        [Parameter] public T Value { get; set; }
    }
}

namespace Masa.Blazor.Presets
{
    public partial class PCopyableText
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string ContentClass { get; set; }
        [Parameter] public string ContentStyle { get; set; }
        [Parameter] public string CopyIconColor { get; set; }
        [Parameter] public string Text { get; set; }
    }

    public partial class PModal
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string Title { get; set; }
        [Parameter] public bool Value { get; set; }
        [Parameter] public EventCallback<bool> ValueChanged { get; set; }
        [Parameter] public StringNumber Width { get; set; }
    }

    public partial class PMobileDateTimePicker
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public DateTime Max { get; set; }
        [Parameter] public DateTime Min { get; set; }
        [Parameter] public DateTimePrecision Precision { get; set; }
        [Parameter] public DateTime Value { get; set; }
        [Parameter] public EventCallback<DateTime> ValueChanged { get; set; }
    }

    public partial class PEnqueuedSnackbars
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool Closeable { get; set; }
        [Parameter] public int MaxCount { get; set; }
        [Parameter] public SnackPosition Position { get; set; }
        [Parameter] public int Timeout { get; set; }
    }

    public partial class PMobileDatePicker
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public Func<DatePrecision, int, string> Formatter { get; set; }
        [Parameter] public DateOnly Min { get; set; }
        [Parameter] public DateOnly Value { get; set; }
        [Parameter] public EventCallback<DateOnly> ValueChanged { get; set; }
    }

    public partial class PMobileCascader<TItem, TItemValue>
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public Func<TItem, List<TItem>> ItemChildren { get; set; }
        [Parameter] public Func<TItem, bool> ItemDisabled { get; set; }
        [Parameter] public Func<TItem, string> ItemText { get; set; }
        [Parameter] public Func<TItem, TItemValue> ItemValue { get; set; }
        [Parameter] public List<TItem> Items { get; set; }
        [Parameter] public string Title { get; set; }
        [Parameter] public List<TItemValue> Value { get; set; }
        [Parameter] public EventCallback<List<TItemValue>> ValueChanged { get; set; }
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    }

    public partial class PMobilePicker<TColumn, TColumnItem, TColumnItemValue>
    {
        [Parameter] public RenderFragment<ActivatorProps> ActivatorContent { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public List<TColumn> Columns { get; set; }
        [Parameter] public Func<TColumnItem, List<TColumnItem>> ItemChildren { get; set; }
        [Parameter] public Func<TColumnItem, bool> ItemDisabled { get; set; }
        [Parameter] public Func<TColumnItem, string> ItemText { get; set; }
        [Parameter] public Func<TColumnItem, TColumnItemValue> ItemValue { get; set; }
        [Parameter] public List<TColumnItemValue> Value { get; set; }
        [Parameter] public EventCallback<List<TColumnItemValue>> ValueChanged { get; set; }
    }
}

