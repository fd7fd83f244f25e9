// Stand-in for the sign-in the older pages' <AuthorizeView> asks for: there is no sign-in service here,
// so every visitor is one signed-in user and the Authorized part shows.
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;

namespace SignIn;

public class SignedInAuthenticationStateProvider : AuthenticationStateProvider
{
    public override Task<AuthenticationState> GetAuthenticationStateAsync() =>
        Task.FromResult(new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity([new Claim(ClaimTypes.Name, "GarneLix")], "SignIn"))));
}
