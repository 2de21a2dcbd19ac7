/*
 * Declares token operations keyed by identity and usage, each returning an IResult; exchange,
 * refresh and fetch also come in Task-returning forms.
 */
using System.Threading.Tasks;

namespace Pegasus.HMRCRestInterfaces
{
    public interface IAuthentication
    {
        IResult GetAuthenticationUrl(string usage, string state);
        IResult ExchangeCodeForToken(string identity, string usage, string code);
        Task<IResult> ExchangeCodeForTokenAsync(string identity, string usage, string code);
        IResult ListTokens(string identity, string usage);
        IResult GetTokenInfo(string identity, string usage);
        IResult RefreshToken(string identity, string usage);
        Task<IResult> RefreshTokenAsync(string identity, string usage);
        IResult DeleteToken(string identity, string usage);
        /// <summary>
        /// Overload that adds a security argument alongside state; FetchToken takes the same pair
        /// plus identity.
        /// </summary>
        IResult GetAuthenticationUrl(string usage, string state, string security);
        IResult FetchToken(string identity, string usage, string state, string security);
        Task<IResult> FetchTokenAsync(string identity, string usage, string state, string security);
    }
}
