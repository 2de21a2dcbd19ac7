using Xunit;

namespace Pegasus.HMRCRestInterfaces.Tests
{
    public class ResultTests
    {
        [Fact]
        public void ResultReportsOutcomeThroughIResult()
        {
            IResult result = new Result
            {
                Success = false,
                ResponseType = ResponseType.ReauthenticationNeeded,
                ResponseCode = 401,
                Message = "sign in again"
            };

            Assert.False(result.Success);
            Assert.Equal('R', result.ResponseTypeLetter);
            Assert.Equal(401, result.ResponseCode);
            Assert.Equal("sign in again", result.Message);
        }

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
