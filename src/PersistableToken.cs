using System;

namespace Pegasus.HMRCRestInterfaces
{
    /// <summary>
    /// Token record kept by the host store; the two Needs flags are computed from local timestamps,
    /// so changing those timestamps changes when a refresh or sign-in is asked for.
    /// </summary>
    public class PersistableToken : IToken
    {
        private const int DaysBeforeForceReauthentication = 366;
        private const int EarlyRefreshMarginSeconds = 120;

        public string Identity { get; set; }
        public string Usage { get; set; }
        public bool ForSandbox { get; set; }
        public string AccessToken { get; set; }     // returned by HMRC
        public string RefreshToken { get; set; }    // returned by HMRC
        public long ExpiresIn { get; set; }         // returned by HMRC
        public DateTime IssuedAt { get; set; }      // our local timestamp
        public DateTime RefreshedAt { get; set; }   // our local timestamp
        public string TokenType { get; set; }       // returned by HMRC
        public string Scope { get; set; }           // returned by HMRC

        public PersistableToken()
        {
        }

        public bool NeedsReauthentication
        {
            // True once a year and a day has passed since IssuedAt, e.g. issued on 1 March then
            // true from 2 March the next year.
            get { return IssuedAt + new TimeSpan(DaysBeforeForceReauthentication, 0, 0, 0, 0) < DateTime.Now; }
        }

        public bool NeedsRefresh
        {
            // refreshed just before expiry to avoid clock sync problems
            get { return RefreshedAt + new TimeSpan(0, 0, (int)ExpiresIn - EarlyRefreshMarginSeconds) < DateTime.Now; }
        }
    }
}
