using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Estates;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The back-end's rules that the customer, staff and business screens rest on, called as the screens call them.</summary>
public class CustomerRulesTests
{
    private const string School = "00000004-0000-4000-8000-000000000001";

    private static object NewCustomer(string name, string number, bool withAddress = true) => new
    {
        Type = 2,
        Name = name,
        Contact = name,
        ContactNumber = number,
        AvatarAddress = "",
        CustomerAddresses = withAddress ? new[] { new { Province = "上海市", City = "上海市", District = "闵行区", Address = "莘庄路18号" } } : [],
    };

    [Fact]
    public async Task CustomersHaveTheirOwnNumberAnAddressAndTheSalesmanWhoMadeThem()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var salesman = backend.ClientOf("13800000002");
        Task<(HttpStatusCode, string)> CreateAsync(object customer) => BackendOnLoopback.SendAsync(salesman.PostAsJsonAsync("/api/v1/Agent/Customer/Create", customer));

        Assert.Equal(((HttpStatusCode)299, "联系电话13900000002的客户已存在"), await CreateAsync(NewCustomer("周二", "13900000002")));
        Assert.Equal(((HttpStatusCode)299, "请至少填写一个地址"), await CreateAsync(NewCustomer("吴先生", "13900000003", withAddress: false)));
        Assert.Equal((HttpStatusCode.OK, ""), await CreateAsync(NewCustomer("吴先生", "13900000003")));
        var theirs = await salesman.GetFromJsonAsync<PagingResult<CustomerListResponse>>("/api/v1/Agent/Customer/GetList?PageIndex=1&PageSize=10&EmployeeId=00000002-0000-4000-8000-000000000002");
        Assert.Equal(["上海明德小学", "周先生", "吴先生"], theirs.Data.Select(c => c.Name));
        // The consignee that is now a customer is no longer offered, nor is the agent itself.
        Assert.Empty(await salesman.GetFromJsonAsync<List<OrderAddressListResponse>>("/api/v1/Agent/Customer/GetByNewOrderReceipt"));

        var batch = new[] { NewCustomer("郑一", "13900000041"), NewCustomer("郑二", "13900000041") };
        Assert.Equal(((HttpStatusCode)299, "联系电话重复"), await BackendOnLoopback.SendAsync(salesman.PostAsJsonAsync("/api/v1/Agent/Customer/BatchCreate", batch)));
        Assert.Equal(3, backend.Store.Data.Agents[0].Customers.Count);
    }

    [Fact]
    public async Task AddressesSalesmenAndThePersonInChargeChangeOnlyAsTheRulesAllow()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        var school = backend.Store.Data.Agents[0].Customers[0];
        var remove = new HttpRequestMessage(HttpMethod.Delete, "/api/v1/Agent/Customer/RemoveAddress") { Content = JsonContent.Create(new { CustomerId = School, Ids = new[] { school.Address[0].Id } }) };
        Assert.Equal((HttpStatusCode.BadRequest, "客户至少保留一个地址"), await BackendOnLoopback.SendAsync(manager.SendAsync(remove)));

        Task<(HttpStatusCode, string)> AssignAsync(string customerId, string employeeId, bool isPublic) =>
            BackendOnLoopback.SendAsync(manager.PostAsJsonAsync("/api/v1/Agent/Customer/UpdateByEmployee", new { CustomerId = customerId, EmployeeId = employeeId, EmployeeNo = "", IsPublic = isPublic }));
        // The dispatcher is no salesman, and B0001's customer is not A0001's.
        Assert.Equal(((HttpStatusCode)299, "业务员不存在"), await AssignAsync(School, "00000002-0000-4000-8000-000000000003", false));
        Assert.Equal(((HttpStatusCode)299, "客户不存在"), await AssignAsync(backend.Store.Data.Agents[2].Customers[0].CustomerId.ToString(), Guid.Empty.ToString(), true));
        Assert.Equal((HttpStatusCode.OK, ""), await AssignAsync(School, Guid.Empty.ToString(), true));
        Assert.Equal((true, null), (school.IsPublic, school.EmployeeName));

        // A new person in charge manages every device of the customer, and the former one only views theirs.
        Assert.Equal(HttpStatusCode.OK, (await manager.PostAsJsonAsync("/api/v1/Agent/Customer/UpdateOwnership", new { Id = School, Name = "王校长", Mobile = "13900000021" })).StatusCode);
        var people = backend.Store.Data.Agents[0].CustomerStaff.Where(s => s.TenantId == school.CustomerId).ToList();
        Assert.Equal([("陈老师", EstateEmployeeType.Staff), ("孙老师", EstateEmployeeType.Staff), ("王校长", EstateEmployeeType.SuperAdmin)], people.Select(p => (p.EmployeeName, p.Type)));
        var owner = people[2];
        var devices = await manager.GetFromJsonAsync<PagingResult<EmployeeDevicesCodePagingResponse>>($"/api/v1/Agent/DevicesEmployeeCodes/Paging?PageIndex=1&PageSize=10&TenantId={School}&AccountId={owner.AccountId}");
        Assert.Equal(["15800000001", "02900000003", "03800000006"], devices.Data.Select(d => d.DeviceNo));
        Assert.Empty((await manager.GetFromJsonAsync<PagingResult<EmployeeDevicesCodePagingResponse>>($"/api/v1/Agent/DevicesEmployeeCodes/Paging?PageIndex=1&PageSize=10&TenantId={School}&AccountId={owner.Id}")).Data);
    }

    [Fact]
    public async Task ABusinessOpportunityIsReportedOnceAcrossAgentsAndListedByItsReporter()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var director = backend.ClientOf("13800000005");
        var filing = new { Type = 1, Name = "杭州绿源科技有限公司", Contact = "郑先生", ContactNumber = "13900000031", Remark = "5台", ReporterTime = DateTime.UtcNow, Source = 3, State = 1 };
        Assert.Equal(HttpStatusCode.OK, (await director.PostAsJsonAsync("/api/v1/Agent/CustomerFiling/Create", filing)).StatusCode);
        Assert.Equal(((HttpStatusCode)299, "当前客户已存在报备信息"),
            await BackendOnLoopback.SendAsync(backend.ClientOf("13800000001").PostAsJsonAsync("/api/v1/Agent/CustomerFiling/Create", filing with { Name = "绿源" })));

        async Task<List<string>> ListAsync(string employeeNo) => (await (await director.PostAsJsonAsync("/api/v1/Agent/CustomerFiling/GetList", new { PageIndex = 1, PageSize = 10, EmployeeNo = employeeNo }))
            .Content.ReadFromJsonAsync<JsonElement>()).GetProperty("Data").EnumerateArray().Select(f => f.GetProperty("Name").GetString()).ToList();
        Assert.Equal(["杭州绿源科技有限公司", "上海星辰科技有限公司"], await ListAsync(""));
        Assert.Equal(["上海星辰科技有限公司"], await ListAsync("B0001-02"));
    }
}
