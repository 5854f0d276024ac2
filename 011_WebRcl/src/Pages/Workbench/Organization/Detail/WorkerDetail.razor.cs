/*
 * Loads one mechanic's details, shows its three evaluation scores as a radar chart, and lets the
 * user add, edit and delete the mechanic's responsible areas. On start it reads a bearer token
 * from local storage, fetches the details with that token, and then loads a province tree whose
 * nodes hold their cities and districts as children. Area edits all pass through the shared
 * _editedItem: OpenDialog or EditItem prepare it, and a cascader change calls Save, which posts
 * when its Id is empty and puts otherwise. Writes that return a non-blank body are reported as
 * failures; successful ones reload the details.
 */
using BlazorComponent;
using BlazorComponent.I18n;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using Web.Rcl.Pages.Workbench.Customer.Response;
 using Flurl.Http;
 using TortaBex.Application.Dto.Agants.Agent.Requests;
 using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Organization.Detail;

[Route("/WorkerDetail/{Id:guid}/{IsSecondaryAgent:bool}")]
public partial class WorkerDetail: BusinessAgentComponentBase
{
    /// <summary>
    /// Mechanic id from the route. It is used in the detail query, as MechanicId on saved areas,
    /// and as Id in delete requests.
    /// </summary>
    [Parameter] public Guid Id { get; set; }
    [Parameter] public bool IsSecondaryAgent { get; set; }

    
    private string _mechanicMobile;
    private int _cascaderIndex;
    private bool _visible;
    private bool _dialog = false;
    private bool _dialogDelete = false;
    private string _token;
    private string _province;
    private string _city;
    private string _district;
    private string? _title;
    private string? _mechanicName;
    private StringNumber? _tabs;
    private object? _option;
    private NodeResponse? _nodeProvince = new NodeResponse();
    private NodeResponse? _nodeCity = new NodeResponse();
    private NodeResponse? _nodeDistrict = new NodeResponse();
    /// <summary>
    /// Filled only by GetRegionTree. The city and district lists are taken from the Children of the
    /// chosen parent node, so they stay empty until a parent is picked.
    /// </summary>
    private List<NodeResponse> _nodesProvince = new List<NodeResponse>();
    private List<NodeResponse> _nodesCity = new List<NodeResponse>();
    private List<NodeResponse> _nodesDistrict = new List<NodeResponse>();

    /// <summary>
    /// Starts as an empty object so the markup can read it before GetDetail finishes. It is
    /// replaced only when the API returns a non-null result.
    /// </summary>
    private MechanicDetailsResponse? _mechanicDetails = new MechanicDetailsResponse();
    /// <summary>
    /// Shared by create, edit and delete. Save treats an Id of Guid.Empty as a new area.
    /// </summary>
    private UpdateMechanicResponsibleAreaRequest _editedItem = new UpdateMechanicResponsibleAreaRequest();
    private List<UpdateMechanicResponsibleAreaRequest> _responsibleAreaRequests = new List<UpdateMechanicResponsibleAreaRequest>();
    /// <summary>
    /// Cascader selection in province, city, district order. It holds one to three entries when
    /// Save reads it.
    /// </summary>
    private List<string?> _cascaderValue = new List<string?>();
    /// <summary>
    /// The first three columns bind to response properties through nameof. The actions column has
    /// no backing property and cannot be sorted.
    /// </summary>
    private List<DataTableHeader<MechanicResponsibleAreaResponse>> _headers = new List<DataTableHeader<MechanicResponsibleAreaResponse>>
    {
        new DataTableHeader<MechanicResponsibleAreaResponse> {Text = "省", Value = nameof(MechanicResponsibleAreaResponse.Province )},
        new DataTableHeader<MechanicResponsibleAreaResponse> {Text = "市", Value = nameof(MechanicResponsibleAreaResponse.City)},
        new DataTableHeader<MechanicResponsibleAreaResponse> {Text = "区", Value = nameof(MechanicResponsibleAreaResponse.District)},
        new DataTableHeader<MechanicResponsibleAreaResponse> {Text = "操作", Value = "actions",Sortable = false,Width = "50px",Align = DataTableHeaderAlign.Center}
    };


    protected override async Task OnInitializedAsync()
    {
        // An all-zero chart lets the radar render before the details arrive.
        _option = SetEChart(new double[3]);
        // The token must be loaded before GetDetail, which sends it as the bearer token.
        _token = await LocalStorgeService.GetToken();
        await GetDetail();
        await GetRegionTree();
    }

    private  async Task GetDetail()
    {
        
            // A null result leaves the old details in place, but _mechanicName is still
            // overwritten with null.
            var result =  await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Get?id={Id}"
                .WithOAuthBearerToken(_token)
                .GetJsonAsync<MechanicDetailsResponse>();
            _mechanicName = result?.MechanicName;
            if (result is not null)
            {
                _mechanicDetails = result;
                if(_mechanicDetails.Evaluation is not null){
                    // Each missing score becomes 0, and each score is rounded to one decimal with
                    // midpoints away from zero. For example, 4.25 becomes 4.3. The array order
                    // must match the indicator order in SetEChart.
                    _option = SetEChart(new[] { Math.Round(_mechanicDetails.Evaluation.ServiceQuality.GetValueOrDefault(), 1, MidpointRounding.AwayFromZero),
                                       Math.Round(_mechanicDetails.Evaluation.Satisfaction.GetValueOrDefault(), 1, MidpointRounding.AwayFromZero), 
                                       Math.Round(_mechanicDetails.Evaluation.Timeliness.GetValueOrDefault(),1,MidpointRounding.AwayFromZero)});
                }
                _mechanicMobile = _mechanicDetails.MechanicMobile;
            }
        
        
         
    }

    private  async Task GetRegionTree()
    { 
        // This call sends no bearer token. Province nodes are replaced only when Success is true;
        // otherwise the list stays empty.
        var response = await $"{AppSettings.IoTApiUrl}/api/device/GetRegionTree?level=1&depth=3&parentId=551973eb-983f-e711-80c9-005056bab658".GetJsonAsync<ApiResponse<List<NodeResponse>>>();
        if (response.Success)
        {
            this._nodesProvince =  response.Result;
        }
        
    }

    private object SetEChart(double[] value)
    {
        // Anonymous object handed to the chart component. Position i of value is plotted on
        // indicator i, and each axis tops out at 5.
        var option = new
        {
            radar = new
            {
                indicator = new[]
                {
                    new { name = "服务质量", max = 5 },
                    new { name = "满意程度", max = 5 },
                    new { name = "及时性", max = 5 }
                },
                radius = 100
            },
            series = new[]
            {
                new
                {
                    name = "数量",
                    type = "radar",
                    areaStyle = new { },
                    data = new[] { new {
                        value = value,
                        lineStyle = new { normal = true }
                    }}
                }
            }
        };

        return option;
    }


    /// <summary>
    /// Maps areas to address rows. A null or empty input yields a new empty list, never null.
    /// </summary>
    private List<TortaBex.Application.Dto.Agants.CustomerAddresses.Responses.AddressListResponse> GetAddressList(List<MechanicResponsibleAreaResponse>? responsibleAreas)
    {
        if (responsibleAreas is not null && responsibleAreas.Any())
        {
            return responsibleAreas.Select(x => new  TortaBex.Application.Dto.Agants.CustomerAddresses.Responses.AddressListResponse
            {
                Province = x.Province, City = x.City, District = x.District
            }).ToList();
        }

        return new List<TortaBex.Application.Dto.Agants.CustomerAddresses.Responses.AddressListResponse>();
    }

    /// <summary>
    /// Choosing a province loads its cities and clears the city and district text, so a lower
    /// choice never outlives its parent.
    /// </summary>
    private void ProvinceValueChanged(NodeResponse node)
    {
        _nodeProvince = node;
        _nodesCity = _nodeProvince.Children;
        _province = node.Text!;
        _city = string.Empty;
        _district = string.Empty;
    }

    private void CityValueChanged(NodeResponse node)
    {
        _nodeCity = node;
        _nodesDistrict = _nodeCity.Children;
        _city = node.Text!;
        _district = string.Empty;
    }

    private void DistrictValueChanged(NodeResponse node)
    {
        _nodeDistrict = node;
        _district = node.Text!;
    }

    /// <summary>
    /// Resets the dialog's edit state and its city and district lists. The province list and
    /// _cascaderValue are kept.
    /// </summary>
    private void Close()
    {
        _dialog = false;
        _editedItem = new UpdateMechanicResponsibleAreaRequest();
        _province = string.Empty;
        _city = string.Empty;
        _district = string.Empty;
        _nodesCity = new List<NodeResponse>();
        _nodesDistrict = new List<NodeResponse>();
    }

    /// <summary>
    /// Needs at least one cascader entry, which DessertsChanged ensures. Missing levels become
    /// empty strings: a selection of two entries saves District as "".
    /// </summary>
    private async void Save()
    {
        _editedItem.Province = _cascaderValue[0]!;
        _editedItem.City = _cascaderValue.Count>1?_cascaderValue[1]!:string.Empty;
        _editedItem.District = _cascaderValue.Count>2?_cascaderValue[2]!:string.Empty;
        _editedItem.MechanicId = Id; 
        try
        {
        // The Id decides whether the request is an update (PUT) or a create (POST).
        if (_editedItem.Id != Guid.Empty)
        {
           var editResult =  await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/UpdateResponsibleArea"
               .WithOAuthBearerToken(_token)
               .PutJsonAsync(_editedItem)
               .ReceiveString();
           
           
           // Any non-blank response body counts as failure. Only an empty body is taken as
           // success.
           if (!string.IsNullOrWhiteSpace(editResult))
           { 
               await PopupService.EnqueueSnackbarAsync("技工区域修改失败，请稍后再试！",AlertTypes.Error);
           }
           else
           {
               // Reloads the details and then re-renders through InvokeAsync, since this runs
               // after awaits inside an async void handler.
               await GetDetail();
               await InvokeAsync(StateHasChanged);
           }
        }
        else
        {
           var createResult= await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/CreateResponsibleArea"
               .WithOAuthBearerToken(_token)
               .PostJsonAsync(_editedItem)
               .ReceiveString();
           
           if (!string.IsNullOrWhiteSpace(createResult))
           { 
               await PopupService.EnqueueSnackbarAsync("技工区域添加失败，请稍后再试！",AlertTypes.Error);
           }
           else{
               await GetDetail();
               await  InvokeAsync(StateHasChanged); 
           }
        }
        }
        catch (Exception)
        {
            // Flurl throws on non-success status codes by default, so HTTP errors land here. The
            // message is chosen by the same Id test used above.
            await PopupService.EnqueueSnackbarAsync(_editedItem.Id != Guid.Empty ? "技工区域修改失败，请稍后再试！" : "技工区域添加失败，请稍后再试！", AlertTypes.Error);
        }

    }

    private async Task DeleteItemConfirm(Guid id)
    {
                 // The DELETE body carries the mechanic Id plus a one-element array holding the
                 // area id to remove.
                 var result = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/RemoveResponsibleArea"
                     .WithOAuthBearerToken(_token)
                     .SendJsonAsync(HttpMethod.Delete,new {Id=Id,ResponsibleAreaIds=new Guid[]{id}})
                     .ReceiveString();
                
            
            
            if (!string.IsNullOrWhiteSpace(result))
            {
                await PopupService.EnqueueSnackbarAsync("技工区域删除失败，请稍后再试！", AlertTypes.Error);
            }
            else
            {
                await GetDetail();
            }

            // Re-renders whether or not the delete succeeded, so the error snackbar and any
            // reloaded table show.
            await  InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Closes the confirm dialog and drops the pending area id.
    /// </summary>
    private void CloseDelete()
    {
        _dialogDelete = false;
        _editedItem = new UpdateMechanicResponsibleAreaRequest();
    }

    /// <summary>
    /// Rebuilds the province, city and district chain by matching node Text against the saved
    /// names. If a name has no match, that node and the lists below it become null.
    /// </summary>
    private void EditItem(MechanicResponsibleAreaResponse item)
    { 
        _title = "编辑";
        _editedItem = new UpdateMechanicResponsibleAreaRequest{ Id=item.Id,MechanicId = item.MechanicId,Province = item.Province,
            City = item.City,District = item.District};
        _nodeProvince = _nodesProvince?.FirstOrDefault(x=>x.Text.Equals(_editedItem.Province));
        _province = _editedItem.Province;
        _nodesCity = _nodeProvince?.Children;
        _nodeCity = _nodesCity?.FirstOrDefault(x => x.Text.Equals(_editedItem.City));
        _city = _editedItem.City;
        _nodesDistrict = _nodeCity?.Children;
        _nodeDistrict = _nodesDistrict?.FirstOrDefault(x => x.Text.Equals(_editedItem.District));
        _district = _editedItem.District;
        _visible = true;
    }

    private void DeleteItem(MechanicResponsibleAreaResponse item)
    {
        // Only the Id is kept for the confirm dialog. DeleteItemConfirm receives the id as its
        // argument.
        _editedItem = new UpdateMechanicResponsibleAreaRequest { Id = item.Id,};
        _dialogDelete = true;
    }
    /// <summary>
    /// An empty Id makes the next Save a create. StateHasChanged runs before showing the dialog so
    /// the cascader is drawn empty.
    /// </summary>
    private void OpenDialog()
    {
        _cascaderValue = new List<string?>();
        _editedItem = new UpdateMechanicResponsibleAreaRequest();
        this.StateHasChanged();
        _visible = true;
    }
    /// <summary>
    /// An empty selection is ignored, so Save never reads index 0 of an empty list. Every non-empty
    /// change is saved at once.
    /// </summary>
    private void DessertsChanged(List<string?> value)
    { 
        if (value.Any())
        {
            _cascaderValue = value;
            Save();
        }
    }
}
