// Stand-in for the main gateway: the customers of the caller's agent, their addresses and salesman,
// the consignees of its orders that are not customers yet, and the customers' people.
using TortaBex.Application.Dto.Agants.Customer.Requests;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Estates;
using TortaBex.Application.Dto.Estates.EstateTenant.Request;
using TortaBex.Application.Enums.Agents;
using TortaBex.Application.Enums.Devices;
using TortaBex.Application.Enums.Estates;

namespace Backend;

/// <summary>A customer given to a salesman of the agent, or made public.</summary>
public record CustomerEmployee(Guid CustomerId, Guid EmployeeId, string EmployeeNo, bool IsPublic);

public static class CustomerApi
{
    public static void MapCustomers(this WebApplication app)
    {
        var customers = app.MapSignedIn("/api/v1/Agent/Customer");
        // Like matches the name, the contact or the contact's number; AgentId gives a secondary agent's customers, EmployeeId a salesman's.
        customers.MapGet("/GetList", (Caller caller, Store store, string like, Guid? agentId, Guid? employeeId, int pageIndex = 1, int pageSize = int.MaxValue) =>
        {
            var agent = agentId == null ? caller.Agent : AgentBackend.Family(caller, store).FirstOrDefault(a => a.Agent.Id == agentId);
            return Store.Page((agent?.Customers ?? [])
                .Where(c => string.IsNullOrEmpty(like) || c.Name.Contains(like) || c.Contact.Contains(like) || c.ContactNumber.Contains(like))
                .Where(c => employeeId == null || c.EmployeeId == employeeId)
                .Select(c => ListItem(agent, c)), pageIndex, pageSize);
        });
        customers.MapGet("/Get", (Caller caller, Guid id) =>
            caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == id) is { } customer ? Results.Ok(customer) : AgentBackend.Error("客户不存在"));
        // The customer as a tenant: its company and the agent that it belongs to.
        customers.MapGet("/GetTenantDetail", (Caller caller, Guid id) =>
            caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == id) is { } customer
                ? Results.Ok(new TenantDetailResponse(customer.Name, customer.CustomerNo, customer.ContactNumber, customer.Contact, caller.Agent.Agent.AgentNo, caller.Agent.Agent.AgentName, caller.Agent.Agent.Mobile))
                : AgentBackend.Error("客户不存在"));
        customers.MapPost("/Create", (Caller caller, CreateCustomerRequest request) => Create(caller, [request]));
        customers.MapPost("/BatchCreate", (Caller caller, List<CreateCustomerRequest> requests) => Create(caller, requests));
        customers.MapPut("/Update", (Caller caller, UpdateCustomerRequest request) =>
        {
            var customer = caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == request.Id);
            var refusal = customer == null ? "客户不存在" : Refusal(caller, request.ContactNumber, request.CustomerAddresses, customer);
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            (customer.Type, customer.Name, customer.Contact, customer.ContactNumber) = (request.Type, request.Name, request.Contact, request.ContactNumber);
            customer.Address = Addresses(caller.Agent, request.CustomerAddresses);
            return Results.Ok();
        });
        // A customer keeps at least one address.
        customers.MapDelete("/RemoveAddress", (Caller caller, [Microsoft.AspNetCore.Mvc.FromBody] RemoveCustomerAddressRequest request) =>
        {
            var customer = caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == request.CustomerId);
            if (customer == null || customer.Address.All(a => request.Ids.Contains(a.Id)))
            {
                return AgentBackend.Error(customer == null ? "客户不存在" : "客户至少保留一个地址");
            }
            customer.Address.RemoveAll(a => request.Ids.Contains(a.Id));
            return Results.Ok();
        });
        // The person in charge of the customer's company: they manage all its devices (one of its people, made so if they are not),
        // and whoever managed them before may only view theirs.
        customers.MapPost("/UpdateOwnership", (Caller caller, UpdateOwnershipRequest request) =>
        {
            var customer = caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == request.Id);
            if (customer == null)
            {
                return AgentBackend.Error("客户不存在");
            }
            (customer.Contact, customer.ContactNumber) = (request.Name, request.Mobile);
            var people = caller.Agent.CustomerStaff.Where(s => s.TenantId == customer.CustomerId).ToList();
            var owner = people.FirstOrDefault(s => s.EmployeeMobile == request.Mobile);
            if (owner == null)
            {
                owner = new CustomerStaff { Id = Guid.NewGuid(), TenantId = customer.CustomerId, AccountId = Guid.NewGuid(), EmployeeName = request.Name, EmployeeMobile = request.Mobile, Status = EstateEmployeeStatusType.Inactivated };
                caller.Agent.CustomerStaff.Add(owner);
            }
            foreach (var former in people.Where(s => s != owner && s.Type == EstateEmployeeType.SuperAdmin))
            {
                (former.Type, former.Devices) = (EstateEmployeeType.Staff, former.Devices.Select(d => d with { Type = EmployeeDevicesCodeType.View }).ToList());
            }
            owner.Type = EstateEmployeeType.SuperAdmin;
            owner.Devices = caller.Agent.Devices.Where(d => d.TenantId == customer.CustomerId).Select(d => new StaffDevice(d.DeviceNo, EmployeeDevicesCodeType.Admin)).ToList();
            return Results.Ok();
        });
        customers.MapPost("/UpdateByEmployee", (Caller caller, CustomerEmployee request) =>
        {
            var customer = caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == request.CustomerId);
            var salesman = caller.Agent.Employees.FirstOrDefault(e => e.Id == request.EmployeeId && EmployeeApi.InRole(e.Role, RoleTypes.Salesman) && e.Status);
            if (customer == null || !request.IsPublic && salesman == null)
            {
                return AgentBackend.Refuse(customer == null ? "客户不存在" : "业务员不存在");
            }
            (customer.EmployeeId, customer.EmployeeNo, customer.EmployeeName, customer.IsPublic) = (salesman?.Id, salesman?.EmployeeNo, salesman?.Name, request.IsPublic);
            return Results.Ok();
        });
        // The customers of the agent, or of one salesman.
        customers.MapPost("/GetCount", (Caller caller, Store store, CountRequest request) =>
            AgentBackend.AgentOf(caller, store, request.AgentNo)?.Customers.Count(c => request.EmployeeId == null || c.EmployeeId == request.EmployeeId) ?? 0);
        // The consignees of the agent's orders who are neither customers yet nor the agent itself.
        customers.MapGet("/GetByNewOrderReceipt", (Caller caller) => caller.Agent.Orders
            .Where(o => o.ConsigneePhone != caller.Agent.Agent.Mobile && caller.Agent.Customers.All(c => c.ContactNumber != o.ConsigneePhone))
            .DistinctBy(o => o.ConsigneePhone)
            .Select(o => new OrderAddressListResponse { CustomerAccount = o.CustomerAccount, Consignee = o.Consignee, ConsigneePhone = o.ConsigneePhone, Province = o.Province, City = o.City, District = o.District, Address = o.ShippingDetailAddress }));

        var employees = app.MapSignedIn("/api/v1/Agent/Employee");
        employees.MapGet("/PagingByCustomer", (Caller caller, Guid tenantId, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.CustomerStaff.Where(s => s.TenantId == tenantId).Select(s =>
            {
                s.DeviceNum = s.Devices.Count;
                return Store.Copy<TortaBex.Application.Dto.Estates.EstateEmployee.Response.EstateEmployeePagingResposne>(s);
            }), pageIndex, pageSize));
        employees.MapGet("/GetByCustomer", (Caller caller, Guid id) => caller.Agent.CustomerStaff.FirstOrDefault(s => s.Id == id) is { } staff
            ? Results.Ok(Store.Copy<TortaBex.Application.Dto.Estates.EstateEmployee.Response.EstateEmployeeDetailResponse>(staff)) : AgentBackend.Error("员工不存在"));
        // The devices that one of a customer's people may use, by their account.
        app.MapSignedIn("/api/v1/Agent/DevicesEmployeeCodes").MapGet("/Paging", (Caller caller, Guid tenantId, Guid accountId, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.CustomerStaff.Where(s => s.TenantId == tenantId && s.AccountId == accountId).SelectMany(s => s.Devices.Select(code => (s, code)))
                .Join(caller.Agent.Devices, x => x.code.DeviceNo, d => d.DeviceNo, (x, d) => new EmployeeDevicesCodePagingResponse
                {
                    Id = d.Id, TenantId = x.s.TenantId, EmployeeId = x.s.Id, AccountId = x.s.AccountId, DeviceNo = d.DeviceNo, DeviceImage = d.DeviceImage, DeviceName = d.DeviceName,
                    DeviceNameAlias = d.DeviceNameAlias, AreaId = d.AreaId, AreaName = d.AreaName, AreasBuildingId = d.AreasBuildingId, AreasBuildingName = d.AreasBuildingName, Type = x.code.Type,
                }), pageIndex, pageSize));
    }

    /// <summary>New customers of the caller's agent, a salesman's own when a salesman makes them; none is made when one is refused.</summary>
    private static IResult Create(Caller caller, List<CreateCustomerRequest> requests)
    {
        var refusal = requests.Select(r => Refusal(caller, r.ContactNumber, r.CustomerAddresses, null)).FirstOrDefault(r => r != null)
            ?? (requests.DistinctBy(r => r.ContactNumber).Count() < requests.Count ? "联系电话重复" : null);
        if (refusal != null)
        {
            return AgentBackend.Refuse(refusal);
        }
        var salesman = caller.Role.Role == RoleTypes.Salesman ? caller.Role : null;
        foreach (var request in requests)
        {
            caller.Agent.Customers.Add(new CustomerDetailResponse
            {
                CustomerId = Guid.NewGuid(),
                CustomerNo = $"C{caller.Agent.Customers.Count + 1:D4}",
                Type = request.Type,
                Name = request.Name,
                Contact = request.Contact,
                ContactNumber = request.ContactNumber,
                AvatarAddress = request.AvatarAddress ?? "",
                EmployeeId = salesman?.EmployeeId,
                EmployeeNo = salesman?.EmployeeNo,
                EmployeeName = salesman?.EmployeeName,
                Address = Addresses(caller.Agent, request.CustomerAddresses),
            });
        }
        return Results.Ok();
    }

    /// <summary>Why a customer with this number and these addresses can't be stored: a number that another customer has, or no address.</summary>
    private static string Refusal(Caller caller, string contactNumber, IEnumerable<CreateCustomerAddressRequest> addresses, CustomerDetailResponse self) =>
        string.IsNullOrWhiteSpace(contactNumber) ? "请输入联系电话"
        : caller.Agent.Customers.Any(c => c != self && c.ContactNumber == contactNumber) ? $"联系电话{contactNumber}的客户已存在"
        : addresses?.Any() != true ? "请至少填写一个地址" : null;

    /// <summary>The addresses as stored: those that have an Id keep it, new ones get theirs.</summary>
    private static List<CustomerAddressListResponse> Addresses(AgentData agent, IEnumerable<CreateCustomerAddressRequest> addresses) =>
        addresses.Select((a, i) => new CustomerAddressListResponse
        {
            Id = a.Id == Guid.Empty ? Guid.NewGuid() : a.Id,
            AddressNo = $"AD{agent.Customers.Sum(c => c.Address.Count) + i + 1:D4}",
            Province = a.Province,
            City = a.City,
            District = a.District,
            Address = a.Address,
        }).ToList();

    /// <summary>A customer as the list shows it: with the number of its devices.</summary>
    private static CustomerListResponse ListItem(AgentData agent, CustomerDetailResponse customer)
    {
        var item = Store.Copy<CustomerListResponse>(customer);
        item.Id = customer.CustomerId;
        item.DeviceNum = agent.Devices.Count(d => d.TenantId == customer.CustomerId);
        item.AgentId = agent.Agent.Id;
        item.AgentNo = agent.Agent.AgentNo;
        return item;
    }
}
