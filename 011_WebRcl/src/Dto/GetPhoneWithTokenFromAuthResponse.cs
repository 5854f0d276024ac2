/*
 * Reads a service reply: a code, a message and a request id, with the mobile number nested in
 * Data.
 */
namespace Web.Rcl.Dto;

public class GetPhoneWithTokenFromAuthResponse
{
    public string Code { get; set; }

    public string Message { get; set; }
    public string RequestId { get; set; }

    public Data Data { get; set; }
}

public class Data
{
    public string Mobile { get; set; }
}
