/*
 * Checks the letter ResultTests expects for every ResponseType. An undefined value, 99, must fall
 * back to '?' just as Unknown does.
 */
using Xunit;

namespace Pegasus.HMRCRestInterfaces.Tests
{
    public class ResultTests
    {
        [Theory]
        [InlineData(ResponseType.OK, 'O')]
        [InlineData(ResponseType.ReauthenticationNeeded, 'R')]
        [InlineData(ResponseType.ValueError, 'V')]
        [InlineData(ResponseType.ApplicationError, 'X')]
        [InlineData(ResponseType.ServerError, 'S')]
        [InlineData(ResponseType.Unknown, '?')]
        [InlineData((ResponseType)99, '?')]
        public void EachResponseTypeHasItsLetter(ResponseType type, char letter)
        {
            Assert.Equal(letter, new Result { ResponseType = type }.ResponseTypeLetter);
        }
    }
}
