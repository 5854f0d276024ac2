namespace Web.Rcl.Pages.Mine.About
{
    [Microsoft.AspNetCore.Components.Route("/Update")]
    public partial class Update : Base.BusinessAgentComponentBase
    {
    }
}
