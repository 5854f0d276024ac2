// Stand-in for the Masa.Blazor packages: lists, item groups, tabs, steppers and expansion panels.
using BlazorComponent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Masa.Blazor
{
    /// <summary>A component whose items can be chosen: an item without a value of its own is keyed by its place.</summary>
    public abstract class MItemGroupBase : MasaComponentBase
    {
        private readonly List<object> _items = new();

        internal StringNumber Key(object item, StringNumber value)
        {
            if (value != null)
            {
                return value;
            }
            if (!_items.Contains(item))
            {
                _items.Add(item);
            }
            return _items.IndexOf(item);
        }

        internal void Unregister(object item) => _items.Remove(item);

        protected int ItemCount => _items.Count;

        protected abstract IList<StringNumber> Selected { get; }

        protected abstract Task SelectAsync(List<StringNumber> selected);

        protected virtual bool IsMultiple => false;

        protected virtual bool IsMandatory => false;

        internal bool IsActive(StringNumber key) => Selected.Contains(key);

        internal async Task Toggle(StringNumber key)
        {
            var selected = IsMultiple ? Selected.ToList() : new List<StringNumber>();
            if (IsActive(key))
            {
                if (!IsMandatory)
                {
                    selected.Remove(key);
                }
                else if (!IsMultiple)
                {
                    selected.Add(key);
                }
            }
            else
            {
                selected.Add(key);
            }
            await SelectAsync(selected);
            StateHasChanged();
        }
    }

    /// <summary>An item of a group: it finds its group, takes a key and unregisters when it goes.</summary>
    public abstract class MGroupItemBase<TGroup> : MasaComponentBase, IDisposable where TGroup : MItemGroupBase
    {
        [CascadingParameter] public TGroup Group { get; set; }

        protected virtual StringNumber ItemValue => null;

        protected StringNumber ItemKey => Group?.Key(this, ItemValue);

        protected bool Active => Group != null && Group.IsActive(ItemKey);

        protected Task ToggleAsync() => Group?.Toggle(ItemKey) ?? Task.CompletedTask;

        protected override void OnInitialized() => _ = ItemKey;

        public void Dispose() => Group?.Unregister(this);
    }

    public partial class MList : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", Dense ? "m-list m-list--dense" : "m-list", null, ChildContent);
    }

    public partial class MListItemGroup : MItemGroupBase
    {
        protected override IList<StringNumber> Selected => Multiple ? Values ?? new List<StringNumber>() : Value == null ? [] : [Value];

        protected override bool IsMultiple => Multiple;

        protected override async Task SelectAsync(List<StringNumber> selected)
        {
            if (Multiple)
            {
                Values = selected;
                await ValuesChanged.InvokeAsync(selected);
            }
            else
            {
                Value = selected.FirstOrDefault();
                await ValueChanged.InvokeAsync(Value);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item-group", null, Cascade(ChildContent));
    }

    public partial class MListItem : MGroupItemBase<MListItemGroup>
    {
        protected override StringNumber ItemValue => Value;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var active = Active;
            Element(b, "div", Join(" ", "m-list-item", active ? "m-list-item--active" : null, Disabled ? "m-disabled" : null,
                    Group != null || OnClick.HasDelegate ? "m-list-item--link" : null), null,
                ItemContent == null ? ChildContent : ItemContent(new ItemContext { Active = active, Toggle = () => _ = ToggleAsync() }),
                Group == null && !OnClick.HasDelegate ? default : EventCallback.Factory.Create<MouseEventArgs>(this, async e =>
                {
                    await ToggleAsync();
                    await OnClick.InvokeAsync(e);
                }));
        }
    }

    public partial class MListItemContent : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item__content", null, ChildContent);
    }

    public partial class MListItemTitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item__title", null, ChildContent);
    }

    public partial class MListItemSubtitle : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item__subtitle", null, ChildContent);
    }

    public partial class MListItemAction : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item__action", null, ChildContent);
    }

    public partial class MListItemIcon : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-list-item__icon", null, ChildContent);
    }

    public partial class MListItemAvatar : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-list-item__avatar", Join(";", CssSize("width", Width ?? Size), CssSize("height", Height ?? Size), Tile ? "border-radius:0" : null,
                Color == null ? null : "background-color:" + CssColor(Color)), ChildContent);
    }

    public partial class MItemGroup : MItemGroupBase
    {
        private List<StringNumber> _selected = new();

        protected override IList<StringNumber> Selected => _selected;

        protected override bool IsMandatory => Mandatory;

        protected override Task SelectAsync(List<StringNumber> selected)
        {
            _selected = selected;
            return Task.CompletedTask;
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-item-group", null, Cascade(ChildContent));
    }

    public partial class MItem : MGroupItemBase<MItemGroup>
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var active = Active;
            b.AddContent(0, ChildContent?.Invoke(new ItemContext { Active = active, ActiveClass = active ? Group.ActiveClass : null, Toggle = () => _ = ToggleAsync() }));
        }
    }

    public partial class MVirtualScroll<TItem> : MasaComponentBase
    {
        /// <summary>
        /// This stub renders every item of Items at once inside one scrolling div, unlike
        /// Masa.Blazor, whose virtual scroll renders only the items in view and adds the others as
        /// they scroll in.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-virtual-scroll", "overflow:auto", c =>
            {
                foreach (var item in Items ?? [])
                {
                    c.AddContent(0, ItemContent?.Invoke(item));
                }
            });
    }

    /// <summary>Loads the first page when it shows, and the next ones on a click of its button until the page says there is no more.</summary>
    public partial class MInfiniteScroll : MasaComponentBase
    {
        private InfiniteScrollLoadStatus _status;
        private bool _loading;

        /// <summary>
        /// This stub loads the first page after the first render and each later page only when its
        /// button is clicked, unlike Masa.Blazor, whose infinite scroll loads the next page by
        /// itself as its end scrolls into view.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadAsync();
            }
        }

        private async Task LoadAsync()
        {
            _loading = true;
            var args = new InfiniteScrollLoadEventArgs();
            await OnLoad.InvokeAsync(args);
            _status = args.Status;
            _loading = false;
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-infinite-scroll", null, c =>
            {
                c.AddContent(0, ChildContent);
                if (_status == InfiniteScrollLoadStatus.Empty)
                {
                    c.AddMarkupContent(1, "<div class=\"m-infinite-scroll__empty\">没有更多了</div>");
                }
                else
                {
                    c.OpenElement(2, "button");
                    c.AddAttribute(3, "class", "m-btn m-btn--text m-btn--block");
                    c.AddAttribute(4, "disabled", _loading);
                    c.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, LoadAsync));
                    c.AddContent(6, _loading ? "加载中…" : "加载更多");
                    c.CloseElement();
                }
            });
    }

    public partial class MTabs : MItemGroupBase
    {
        /// <summary>The chosen tab: the given value when it changes, else the last one tapped.</summary>
        private StringNumber _value, _given;

        private bool _firstChosen;

        protected override IList<StringNumber> Selected => [_value ?? 0];

        protected override bool IsMandatory => true;

        protected override void OnParametersSet()
        {
            if (Value != _given)
            {
                _given = _value = Value;
            }
        }

        protected override async Task SelectAsync(List<StringNumber> selected)
        {
            _value = selected[0];
            await ValueChanged.InvokeAsync(_value);
        }

        /// <summary>With no value given, the first tab is chosen once there is one, and the choice raised.</summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (_value == null && !_firstChosen && ItemCount > 0)
            {
                _firstChosen = true;
                await SelectAsync([0]);
                StateHasChanged();
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-tabs", Join(";", BackgroundColor == null ? null : "background-color:" + CssColor(BackgroundColor), Color == null ? null : "--m-tab-color:" + CssColor(Color)),
                Cascade(ChildContent));
    }

    public partial class MTab : MGroupItemBase<MTabs>
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "button", Active ? "m-tab m-tab--active" : "m-tab", null, ChildContent, EventCallback.Factory.Create<MouseEventArgs>(this, ToggleAsync));
    }

    public partial class MTabsItems : MItemGroupBase
    {
        protected override IList<StringNumber> Selected => [Value ?? 0];

        protected override Task SelectAsync(List<StringNumber> selected) => Task.CompletedTask;

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-tabs-items", null, Cascade(ChildContent));
    }

    public partial class MTabItem : MGroupItemBase<MTabsItems>
    {
        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (Active)
            {
                Element(b, "div", "m-tab-item", null, ChildContent);
            }
        }
    }

    public partial class MStepper : MasaComponentBase
    {
        internal int Current => Value == 0 ? 1 : Value;

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", Vertical ? "m-stepper m-stepper--vertical" : "m-stepper", CssElevation(Elevation), Cascade(ChildContent));
    }

    public partial class MStepperHeader : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-stepper__header", null, ChildContent);
    }

    public partial class MStepperItems : MasaComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-stepper__items", null, ChildContent);
    }

    public partial class MStepperStep : MasaComponentBase
    {
        [CascadingParameter] public MStepper Stepper { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            Open(b, "div", Join(" ", "m-stepper__step", Stepper?.Current == Step ? "m-stepper__step--active" : null, Complete ? "m-stepper__step--complete" : null), null, OnClick);
            b.OpenElement(8, "span");
            b.AddAttribute(9, "class", "m-stepper__step-number");
            b.AddContent(10, Complete ? "✓" : Step.ToString());
            b.CloseElement();
            b.AddContent(11, ChildContent);
            Close(b);
        }
    }

    public partial class MStepperContent : MasaComponentBase
    {
        [CascadingParameter] public MStepper Stepper { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (Stepper == null || Stepper.Current == Step)
            {
                Element(b, "div", "m-stepper__content", null, ChildContent);
            }
        }
    }

    public partial class MExpansionPanels : MItemGroupBase
    {
        protected override IList<StringNumber> Selected => Values ?? new List<StringNumber>();

        protected override async Task SelectAsync(List<StringNumber> selected)
        {
            Values = selected;
            await ValuesChanged.InvokeAsync(selected);
            await ValueChanged.InvokeAsync(selected.FirstOrDefault());
        }

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-expansion-panels", null, Cascade(ChildContent));
    }

    public partial class MExpansionPanel : MGroupItemBase<MExpansionPanels>
    {
        internal bool IsOpen => Active;

        internal Task ToggleOpenAsync() => ToggleAsync();

        protected override void BuildRenderTree(RenderTreeBuilder b) => Element(b, "div", "m-expansion-panel", null, Cascade(ChildContent));
    }

    public partial class MExpansionPanelHeader : MasaComponentBase
    {
        [CascadingParameter] public MExpansionPanel Panel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b) =>
            Element(b, "div", "m-expansion-panel__header", null, c =>
            {
                c.AddContent(0, ChildContent?.Invoke(Panel?.IsOpen ?? false));
                c.AddContent(1, ActionsContent);
            }, EventCallback.Factory.Create<MouseEventArgs>(this, async e =>
            {
                if (Panel != null)
                {
                    await Panel.ToggleOpenAsync();
                }
                await OnClick.InvokeAsync(e);
            }));
    }

    public partial class MExpansionPanelContent : MasaComponentBase
    {
        [CascadingParameter] public MExpansionPanel Panel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (Panel == null || Panel.IsOpen)
            {
                Element(b, "div", "m-expansion-panel__content", null, ChildContent);
            }
        }
    }
}
