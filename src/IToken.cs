using System;

namespace Pegasus.HMRCRestInterfaces
{
    /// <summary>
    /// Stored token shape; fields marked as returned come from the token response, the two DateTime
    /// fields are stamped locally.
    /// </summary>
    public interface IToken
    {
        string Identity { get; set; }
        string Usage { get; set; }
        bool ForSandbox { get; set; }
        string AccessToken { get; set; }     // returned by HMRC
        string RefreshToken { get; set; }    // returned by HMRC
        long ExpiresIn { get; set; }         // returned by HMRC
        DateTime IssuedAt { get; set; }      // our local timestamp
        DateTime RefreshedAt { get; set; }   // our local timestamp
        string TokenType { get; set; }       // returned by HMRC
        string Scope { get; set; }           // returned by HMRC 

        // note there is NO setter for NeedsReauthentication or NeedsRefresh
        bool NeedsReauthentication { get; }
        /// <summary>
        /// Callers read these to choose between refreshing and a full fresh sign-in.
        /// </summary>
        bool NeedsRefresh { get; }
    }
}
