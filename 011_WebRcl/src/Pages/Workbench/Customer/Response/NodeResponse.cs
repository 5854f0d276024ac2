/*
 * Tree node with display text and a Guid value; Children holds nested nodes.
 */
namespace Web.Rcl.Pages.Workbench.Customer.Response;

public class NodeResponse
{
    public string Text { get; set; }
    public Guid Value { get; set; }
    public List<NodeResponse> Children { get; set; }
}
