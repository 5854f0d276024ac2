// Stand-in for the company's back-ends: the state that they keep, in memory. It starts from
// seed.json (the agents and all that each one owns) and holds what sign-in adds: accounts, the SMS
// codes sent and the refresh tokens given out.
using System.ComponentModel;
using System.Reflection;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.ProductInfo.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Agents;

namespace Backend;

/// <summary>What the back-end starts from: the agents with what each one owns, the messages, the agreements.</summary>
public class Seed
{
    /// <summary>The day that the seed's dates are written for; on loading they move by the days from it to today.</summary>
    public DateTime SeedDate { get; set; }

    public string PrivacyStatement { get; set; }

    public string ServiceAgreement { get; set; }

    public List<AgentData> Agents { get; set; } = [];

    public List<SiteMessage> Messages { get; set; } = [];

    /// <summary>The product catalogue.</summary>
    public List<ProductInfoListResponse> Products { get; set; } = [];

    /// <summary>Provinces, their cities and their districts.</summary>
    public List<Region> Regions { get; set; } = [];

    /// <summary>The filter cartridges that the filter server knows, and the device that each is bound to.</summary>
    public List<Filter> Filters { get; set; } = [];

    /// <summary>What the devices reported, for their run charts and today's figures.</summary>
    public List<DeviceReading> Readings { get; set; } = [];

    /// <summary>The help's questions and answers, by the tag that the app asks for.</summary>
    public List<Faq> Faqs { get; set; } = [];

    /// <summary>The product centre's categories with their products.</summary>
    public List<CatalogCategory> Categories { get; set; } = [];

    /// <summary>The update file: the latest version and what it brings.</summary>
    public AppUpdate AppUpdate { get; set; }
}

public record Faq(Guid Id, Guid TagId, string Name, string Contact);

public record CatalogCategory(string Text, Guid Value, string PictureUrl, List<CatalogProduct> Products);

public record CatalogProduct(string Id, string SaleName, string ProductNumber, string ProductCoverThumbPictureUrl, ProductPrice ProductPrice);

public record ProductPrice(float RetailPrice);

public record AppUpdate(string TestVersion, string TestApk, string UpdatedContent);

/// <summary>One report of a device: the TDS of the water that comes in and of the pure water (ppm), the water made since the last one (L) and the energy used (kWh).</summary>
public class DeviceReading
{
    public string DeviceNo { get; set; }

    public DateTime Time { get; set; }

    public double InWater { get; set; }

    public double PureWater { get; set; }

    public double Water { get; set; }

    public double Cold { get; set; }

    public double Hot { get; set; }

    public double FastHot { get; set; }
}

/// <summary>A province, city or district of the region tree.</summary>
public class Region
{
    public string Text { get; set; }

    public Guid Value { get; set; }

    public List<Region> Children { get; set; } = [];
}

/// <summary>A filter cartridge: its uuid (what its QR code carries, encrypted), the number printed on it, its level and maximum life.</summary>
public class Filter
{
    public string FilterCode { get; set; }

    public string FilterNo { get; set; }

    public int Level { get; set; }

    public string MaxLife { get; set; }

    /// <summary>The device that it is bound to; none while it is new.</summary>
    public string DeviceNo { get; set; }

    public TortaBex.Application.Enums.Devices.FilterActivationStates State { get; set; }
}

/// <summary>One agent and what it owns. A secondary agent is one whose Agent.ParentId is its parent's Id.</summary>
public class AgentData
{
    public AgentDetailsResponse Agent { get; set; }

    /// <summary>The password that locking a device asks for; none until the agent sets it.</summary>
    public string DeviceLockPassword { get; set; }

    /// <summary>The sites where its devices stand.</summary>
    public List<AreasListByDeviceResponse> Areas { get; set; } = [];

    public List<EmployeeListResponse> Employees { get; set; } = [];

    public List<MechanicDetailsResponse> Mechanics { get; set; } = [];

    public List<CustomerDetailResponse> Customers { get; set; } = [];

    /// <summary>The people of its customers who use the devices, and the devices that each may use.</summary>
    public List<CustomerStaff> CustomerStaff { get; set; } = [];

    /// <summary>The business opportunities that it reported.</summary>
    public List<CustomerFiling> Filings { get; set; } = [];

    public List<AgentDevicesPagingResponse> Devices { get; set; } = [];

    public List<DeviceAlarm> Alarms { get; set; } = [];

    public List<OrderDetailsResponse> Orders { get; set; } = [];

    public List<PackingOrder> PackingOrders { get; set; } = [];

    public List<LeaseDetailsResponse> Leases { get; set; } = [];

    /// <summary>The rents paid for its leases.</summary>
    public List<PayRecord> PayRecords { get; set; } = [];

    public List<InstallSheetPagingResponse> InstallSheets { get; set; } = [];

    public List<RepairSheetPagingResponse> RepairSheets { get; set; } = [];

    public List<DeviceRelocationPagingResponse> Relocations { get; set; } = [];
}

/// <summary>One of a customer's people, with the devices that they may use.</summary>
public class CustomerStaff : TortaBex.Application.Dto.Estates.EstateEmployee.Response.EstateEmployeePagingResposne
{
    public List<StaffDevice> Devices { get; set; } = [];
}

/// <summary>A device that one of a customer's people may manage or only view.</summary>
public record StaffDevice(string DeviceNo, TortaBex.Application.Enums.Devices.EmployeeDevicesCodeType Type);

/// <summary>A business opportunity, with the employee who reported it.</summary>
public class CustomerFiling : TortaBex.Application.Dto.Agants.CustomerFiling.Responses.CustomerFilingListResponse
{
    public string EmployeeNo { get; set; }
}

/// <summary>A packing order shipped to the agent, with the route that its carrier reports for its waybill.</summary>
public class PackingOrder : PackingOrderListResponse
{
    public List<TortaBex.Application.Dto.AfterSales.Response.Logistics> Route { get; set; } = [];
}

/// <summary>A payment registered for a rent of a lease.</summary>
public class PayRecord : PayPlanPayRecordPagingResponse
{
    public Guid LeaseId { get; set; }

    public Guid LeasePayPlanId { get; set; }
}

/// <summary>An alarm that a device reported.</summary>
public class DeviceAlarm
{
    public string DeviceNo { get; set; }

    public Guid AlarmId { get; set; }

    public string AlarmName { get; set; }

    public TortaBex.Application.Enums.AfterSales.AlarmLevels AlarmLevel { get; set; }

    public string ProcessingStatusName { get; set; }

    public string Solution { get; set; }

    /// <summary>The video of the solution, a path of the object storage.</summary>
    public string MovieUrl { get; set; }

    public DateTime CreationTime { get; set; }
}

/// <summary>A message of the site's message centre, sent to the user with this mobile number.</summary>
public class SiteMessage
{
    public Guid Id { get; set; }

    public string Mobile { get; set; }

    public string Title { get; set; }

    public string Content { get; set; }

    public DateTime SendTime { get; set; }

    public bool IsRead { get; set; }
}

/// <summary>A user who signed in: the JWT's sub is its Id.</summary>
public class Account
{
    public Guid Id { get; set; }

    public string Mobile { get; set; }

    public string AccountNo { get; set; }

    /// <summary>The push client id and platform that ActivationAccessToken brings.</summary>
    public string ClientId { get; set; }

    public int ClientType { get; set; }
}

/// <summary>An SMS code sent to a number, for signing in or for registering.</summary>
public record SmsCode(string Code, bool Register, DateTime Expires);

/// <summary>What signing in gives: a JWT and the refresh token that gets new ones.</summary>
public record TokenPair(string Token, string RefreshToken);

/// <summary>Who calls: the account of the bearer token, its roles, the one it signs in with (its first) and that role's agent.</summary>
public record Caller(Account Account, List<EmployeeByMobileResponse> Roles, AgentData Agent)
{
    public EmployeeByMobileResponse Role => Roles[0];

    public bool IsMechanic => Role.Role == RoleTypes.Mechanic;

    public static ValueTask<Caller> BindAsync(HttpContext context) =>
        ValueTask.FromResult(context.RequestServices.GetRequiredService<Store>().CallerOf(context.User));
}

public class Store
{
    public Store(Seed seed) => Data = seed;

    public Seed Data { get; }

    public List<Account> Accounts { get; } = [];

    /// <summary>The last code sent to each number.</summary>
    public Dictionary<string, SmsCode> Codes { get; } = [];

    public Dictionary<string, Guid> RefreshTokens { get; } = [];

    public SymmetricSecurityKey Key { get; } = new(RandomNumberGenerator.GetBytes(32));

    /// <summary>The files uploaded to the object storage, by path.</summary>
    public Dictionary<string, byte[]> Files { get; } = [];

    /// <summary>The tokens that the help's questions take.</summary>
    public HashSet<string> HelpTokens { get; } = [];

    /// <summary>The installation photos of each device, by its number.</summary>
    public Dictionary<string, List<string>> InstallPhotos { get; } = [];

    public TimeSpan TokenLifetime { get; } = TimeSpan.FromHours(2);

    /// <summary>Reads the seed file, moving its dates by the days from its SeedDate to today.</summary>
    public static Seed Load(string path)
    {
        var text = File.ReadAllText(path);
        var seedDate = JsonDocument.Parse(text).RootElement.GetProperty(nameof(Seed.SeedDate)).GetDateTime();
        var options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter(), new ShiftedDates(DateTime.Today - seedDate.Date) } };
        return JsonSerializer.Deserialize<Seed>(text, options);
    }

    private static readonly JsonSerializerOptions CopyOptions = new() { IncludeFields = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

    /// <summary>The text that an enum's member is shown with.</summary>
    public static string Description(Enum value) => value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description;

    /// <summary>A copy of the value as another type that has (some of) its members: how one record is served in another shape (a member that is null keeps the other type's default).</summary>
    public static T Copy<T>(object value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value, CopyOptions), CopyOptions);

    /// <summary>One page of the items, and how many there are in all.</summary>
    public static PagingResult<T> Page<T>(IEnumerable<T> items, int pageIndex, int pageSize)
    {
        var all = items.ToList();
        return new PagingResult<T> { TotalCount = all.Count, Data = all.Skip((int)Math.Min(all.Count, (Math.Max(pageIndex, 1) - 1L) * pageSize)).Take(pageSize).ToList() };
    }

    /// <summary>A device of any agent, as the IoT server knows it; null for a number that it doesn't know.</summary>
    public AgentDevicesPagingResponse Device(string deviceNo) => Data.Agents.SelectMany(a => a.Devices).FirstOrDefault(d => d.DeviceNo == deviceNo);

    /// <summary>"Sends" a four-digit code: it is printed here, as the SMS would bring it.</summary>
    public void SendCode(string mobile, bool register)
    {
        var code = RandomNumberGenerator.GetInt32(10000).ToString("D4");
        Codes[mobile] = new SmsCode(code, register, DateTime.UtcNow.AddMinutes(5));
        Console.WriteLine($"SMS to {mobile}: {(register ? "registration" : "sign-in")} code {code}");
    }

    /// <summary>True once for the code last sent to the number for this purpose, within its five minutes.</summary>
    public bool UseCode(string mobile, string code, bool register)
    {
        if (Codes.TryGetValue(mobile, out var sent) && sent.Code == code && sent.Register == register && sent.Expires > DateTime.UtcNow)
        {
            Codes.Remove(mobile);
            return true;
        }
        return false;
    }

    /// <summary>The roles that a number signs in with: the enabled employees and mechanics that have it, in every agent.</summary>
    public List<EmployeeByMobileResponse> RolesOf(string mobile) =>
        Data.Agents.SelectMany(agent => agent.Employees.Where(e => e.Mobile == mobile && e.Status)
                .Select(e => Role(agent, e.Id, e.EmployeeNo, e.Name, e.Role, e.Sex, e.Birthday, e.CreationTime, e.CreationTime, DateTime.MaxValue))
                .Concat(agent.Mechanics.Where(m => m.MechanicMobile == mobile && m.Status)
                    .Select(m => Role(agent, m.Id, m.MechanicNo, m.MechanicName, RoleTypes.Mechanic, m.Sex, default, m.CreationTime, m.StartProofDate, m.EndProofDate))))
            .Select(role => { role.EmployeeMobile = mobile; return role; })
            .ToList();

    private static EmployeeByMobileResponse Role(AgentData agent, Guid id, string number, string name, RoleTypes role, TortaBex.Application.Enums.SexTypes sex,
        DateTime birthday, DateTime creationTime, DateTime validFrom, DateTime validTo) => new()
    {
        AgentId = agent.Agent.Id,
        AgentNo = agent.Agent.AgentNo,
        AgentName = agent.Agent.AgentName,
        AgentContactName = agent.Agent.ContactName,
        AgentMobile = agent.Agent.Mobile,
        AgentType = agent.Agent.Type,
        EmployeeId = id,
        EmployeeNo = number,
        EmployeeName = name,
        Role = role,
        RoleName = Description(role),
        Sex = sex,
        Birthday = birthday,
        CreationTime = creationTime,
        StartAccountValidDate = validFrom,
        EndAccountValidDate = validTo,
    };

    /// <summary>The account of a number, made on its first sign-in.</summary>
    public Account AccountOf(string mobile)
    {
        var account = Accounts.FirstOrDefault(a => a.Mobile == mobile);
        if (account == null)
        {
            account = new Account { Id = Guid.NewGuid(), Mobile = mobile, AccountNo = $"U{Accounts.Count + 1:D6}" };
            Accounts.Add(account);
        }
        return account;
    }

    /// <summary>A compact JWT signed with this back-end's key, with sub (the account's Id) and exp.</summary>
    public string IssueToken(Account account, DateTime expires) => new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
    {
        Claims = new Dictionary<string, object> { [JwtRegisteredClaimNames.Sub] = account.Id.ToString() },
        IssuedAt = expires - TokenLifetime,
        NotBefore = expires - TokenLifetime,
        Expires = expires,
        SigningCredentials = new SigningCredentials(Key, SecurityAlgorithms.HmacSha256),
    });

    public TokenPair SignIn(Account account)
    {
        var refreshToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
        RefreshTokens[refreshToken] = account.Id;
        return new TokenPair(IssueToken(account, DateTime.UtcNow + TokenLifetime), refreshToken);
    }

    /// <summary>The caller of a request whose bearer token was checked; null when its account or its roles are gone.</summary>
    public Caller CallerOf(ClaimsPrincipal user)
    {
        var account = Accounts.FirstOrDefault(a => a.Id.ToString() == user.FindFirstValue(JwtRegisteredClaimNames.Sub));
        var roles = account == null ? [] : RolesOf(account.Mobile);
        return roles.Count == 0 ? null : new Caller(account, roles, Data.Agents.First(a => a.Agent.Id == roles[0].AgentId));
    }

    private sealed class ShiftedDates(TimeSpan shift) : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.GetDateTime() + shift;

        public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) => writer.WriteStringValue(value);
    }
}
