// Stand-in for the main gateway: the customers of the caller's agent.
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Estates;

namespace Backend;

public static class CustomerApi
{
    public static void MapCustomers(this WebApplication app)
    {
        var customers = app.MapSignedIn("/api/v1/Agent/Customer");
        // Like matches the name, the contact or the contact's number.
        customers.MapGet("/GetList", (Caller caller, string like, int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(caller.Agent.Customers
            .Where(c => string.IsNullOrEmpty(like) || c.Name.Contains(like) || c.Contact.Contains(like) || c.ContactNumber.Contains(like))
            .Select(c => ListItem(caller.Agent, c)), pageIndex, pageSize));
        customers.MapGet("/Get", (Caller caller, Guid id) =>
            caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == id) is { } customer ? Results.Ok(customer) : AgentBackend.Error("客户不存在"));
        // The customer as a tenant: its company and the agent that it belongs to.
        customers.MapGet("/GetTenantDetail", (Caller caller, Guid id) =>
            caller.Agent.Customers.FirstOrDefault(c => c.CustomerId == id) is { } customer
                ? Results.Ok(new TenantDetailResponse(customer.Name, customer.CustomerNo, customer.ContactNumber, customer.Contact, caller.Agent.Agent.AgentNo, caller.Agent.Agent.AgentName, caller.Agent.Agent.Mobile))
                : AgentBackend.Error("客户不存在"));
    }

    private static CustomerListResponse ListItem(AgentData agent, CustomerDetailResponse customer)
    {
        var item = Store.Copy<CustomerListResponse>(customer);
        item.Id = customer.CustomerId;
        item.AgentId = agent.Agent.Id;
        item.AgentNo = agent.Agent.AgentNo;
        return item;
    }
}
