/*
 * Renders an enum value as a colored chip by wrapping the Masa ColorChip component and giving it a
 * list of color names chosen by the value's enum type. A static table maps each supported enum
 * type to an array of color names. A type missing from the table gets an empty array. The lookup
 * runs on every render, so if Value changes to a value of a different enum type, the list changes
 * with it.
 */
using TortaBex.Application.Enums.Estates;
using TortaBex.Application.Enums.SalesOrders;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Lease;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Pages.Workbench.Device.Reponse;
using Agents = TortaBex.Application.Enums.Agents;
using CustomerTypes = TortaBex.Application.Enums.SalesOrders.CustomerTypes;

namespace Web.Rcl.Components.ColorChip
{
    /// <summary>
    /// TValue is limited to enum types, so Value.GetType() returns the concrete enum type that is
    /// used as the key into the color table.
    /// </summary>
    public class EnumChip<TValue> : ComponentBase where TValue : Enum
    {
        [Parameter] public bool Small { get; set; }

        /// <summary>
        /// Marked EditorRequired so that markup which omits it gets a design-time warning. Nothing
        /// in this class supplies a default.
        /// </summary>
        [EditorRequired]
        [Parameter]
        public TValue Value { get; set; }

        [Parameter]
        public EventCallback<MouseEventArgs> OnClick { get; set; }

        /// <summary>
        /// Looks up the runtime type of Value. For an unregistered enum type it falls back to an
        /// empty array rather than null, so the inner chip always receives a list.
        /// </summary>
        private string[] Colors => _enumColorsDic.TryGetValue(Value.GetType(), out var res) ? res : Array.Empty<string>();

        /// <summary>
        /// Builds the render tree by hand. Sequence numbers 0 to 4 are literal constants so that
        /// Blazor's diff can match the same frames across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Masa.Blazor.Experimental.Components.ColorChip<TValue>>(0);
            builder.AddComponentParameter(1, "Value", Value);
            builder.AddComponentParameter(2, "Colors", Colors);
            builder.AddComponentParameter(3, "Small", Small);
            // Passes the parent's click callback through, with this component as receiver, so that
            // a click on the inner chip reaches whoever set OnClick.
            builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared by every EnumChip instance. Array lengths vary by type, from three entries to
        /// eight. The two CustomerTypes enums from different namespaces get separate entries
        /// because they are distinct types.
        /// </summary>
        private static Dictionary<Type, string[]> _enumColorsDic = new()
        {
            {
                typeof(CustomerFillingStatus), new[]
                {
                    "grey", "primary", "green", "red"
                }
            },
            {
                typeof(OnLineStates), new[]
                {
                    "grey", "red", "green", "blue"
                }
            },
            {
                typeof(Agents.CustomerTypes), new[]
                {
                    "grey", "green", "blue"
                }
            },
            {
                typeof(CustomerTypes), new[]
                {
                    "grey", "primary", "green", "blue"
                }
            },
            {
                typeof(CurrencyTypes), new[]
                {
                    "grey", "green", "blue"
                }
            },
            {
                typeof(PaymentMethods), new[]
                {
                    "grey", "cyan", "green", "blue", "orange"
                }
            },
            {
                typeof(PayMerchantMethodTypes), new[]
                {
                    "grey", "cyan", "green", "blue", "orange"
                }
            },
            {
                typeof(AgentLeaseStatus), new[]
                {
                    "grey", "cyan", "green", "blue", "orange", "red"
                }
            },
            {
                typeof(SalesOrderStatus), new[]
                {
                    "grey", "purple", "cyan", "green", "blue", "orange", "red"
                }
            },
            {
                typeof(Agents.RoleTypes), new[]
                {
                    "grey", "purple", "green", "blue", "primary"
                }
            },
            {
                typeof(EstateEmployeeStatusType), new[]
                {
                    "grey", "red", "green", "grey"
                }
            },
            {
                typeof(SalesOrderTypes), new[]
                {
                    "grey", "cyan", "green", "blue", "orange", "red", "red", "red"
                }
            },
            {
                typeof(DeliveryMethods), new[]
                {
                    "grey", "cyan", "green"
                }
            },
            {
                typeof(ReceiptTypes), new[]
                {
                    "grey", "blue", "orange"
                }
            },
            {
                typeof(EstateEmployeeType), new[]
                {
                    "grey", "green", "blue"
                }
            },
            {
                typeof(AlarmLevels), new[]
                {
                    "grey", "red", "green", "blue", "orange"
                }
            },
            {
                typeof(DeviceRelocationStatusTypes), new[]
                {
                    "grey", "red", "green", "blue", "orange"
                }
            } ,
            {
                typeof(AgentTypes), new[]
                {
                    "green", "blue", "orange", "cyan", "purple"
                }
            }
        };
    }
}
