/*
 * Generic envelope holding a success flag, error text and a typed result.
 */
namespace Web.Rcl.Pages.Workbench.Customer.Response;


public class ApiResponse<T>
{

    public bool Success { get; set; }
    public string Error { get; set; }
    public T Result { get; set; }
}
