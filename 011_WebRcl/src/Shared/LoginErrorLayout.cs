namespace Web.Rcl.Shared;

/// <summary>The layout of the sign-in error pages: the sign-in layout.</summary>
public class LoginErrorLayout : LoginLayout;
