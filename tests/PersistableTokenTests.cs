/*
 * Pins the token's two time rules by placing a value on each side of each boundary. NeedsRefresh
 * depends on how much of ExpiresIn remains since RefreshedAt. NeedsReauthentication depends on
 * IssuedAt being more than 366 days ago.
 */
using System;
using Xunit;

namespace Pegasus.HMRCRestInterfaces.Tests
{
    public class PersistableTokenTests
    {
        /// <summary>
        /// Returns the token as IToken, so the tests read only the flags it computes.
        /// </summary>
        private static IToken Token(DateTime issuedAt, DateTime refreshedAt, long expiresIn)
        {
            return new PersistableToken
            {
                ExpiresIn = expiresIn,
                IssuedAt = issuedAt,
                RefreshedAt = refreshedAt
            };
        }

        [Fact]
        public void FreshTokenNeedsNeitherRefreshNorSignIn()
        {
            IToken token = Token(DateTime.Now, DateTime.Now, 14400);

            Assert.False(token.NeedsRefresh);
            Assert.False(token.NeedsReauthentication);
        }

        [Fact]
        public void NeedsRefreshInsideLastTwoMinutesBeforeExpiry()
        {
            // With a 3600 s lifetime, refreshing 3420 s ago leaves 180 s and is not yet due, while
            // 3540 s ago leaves 60 s and is due. The cutoff therefore lies between 60 and 180 s.
            Assert.False(Token(DateTime.Now, DateTime.Now.AddSeconds(-(3600 - 180)), 3600).NeedsRefresh);
            Assert.True(Token(DateTime.Now, DateTime.Now.AddSeconds(-(3600 - 60)), 3600).NeedsRefresh);
        }

        [Fact]
        public void NeedsReauthenticationAfter366DaysFromIssue()
        {
            // One minute either side of the 366-day limit keeps the result stable while the clock
            // moves between the separate DateTime.Now calls.
            DateTime limit = DateTime.Now.AddDays(-366);

            Assert.False(Token(limit.AddMinutes(1), DateTime.Now, 14400).NeedsReauthentication);
            Assert.True(Token(limit.AddMinutes(-1), DateTime.Now, 14400).NeedsReauthentication);
        }
    }
}
