namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 选择产品时的租赁设备类型，与租赁单设备类型同形
	/// </summary>
	public class CreateLeaseDevicesTypeRequest : CreateLeaseOrderDevicesTypeRequest
	{
	}
}
