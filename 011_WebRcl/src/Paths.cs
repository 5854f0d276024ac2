namespace Web.Rcl;

/// <summary>Routes that pages declare and other pages navigate to.</summary>
public static class Paths
{
    public const string Customer = "/Customer";
}
