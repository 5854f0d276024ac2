/*
 * Maps serialized "result" and "success" keys onto Result and Success through data-contract member
 * names.
 */
using System.Runtime.Serialization;

namespace Web.Rcl.Pages.Workbench.Product.Response;

[DataContract]
public class WxACodeResponse
{
    [DataMember(Name = "result")]
    public string Result { get; set; }

    [DataMember(Name = "success")]
    public bool Success { get; set; }
}
