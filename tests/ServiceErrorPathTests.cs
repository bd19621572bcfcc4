/*
 * Each test builds a new LorlaZo instance, calls one service method with missing or unsupported
 * input, and checks only the status code of the refusal it returns.
 */
using LorlaZo;
using Xunit;

namespace Security.Tests
{
    public class ServiceErrorPathTests
    {
        [Fact]
        public void ValidateUserAccountWithoutDetailsReturnsNotValidCode()
        {
            // A null details object must produce a status code instead of an exception.
            ServiseResponseDetails response = new LorlaZo.LorlaZo().ValidateUserAccount(null);
            Assert.Equal("200", response.StatusCode);
        }

        [Fact]
        public void MultiFactorDetailsWithoutUserNameReturnsEmptyCode()
        {
            UserInputDetails input = new UserInputDetails { UserName = "", MultiFactorAuthType = MULTI_FACTOR_AUTH_TYPE.OTP_MAIL };
            Assert.Equal("201", new LorlaZo.LorlaZo().GetUserMultiFactorAuthenticationDetails(input).StatusCode);
        }

        [Fact]
        public void MultiFactorDetailsWithUnsupportedTypeReturnsNotSupportedCode()
        {
            // The user name is present, so only the NOT_SELECTED type can cause the refusal.
            UserInputDetails input = new UserInputDetails { UserName = @"corp\alice", MultiFactorAuthType = MULTI_FACTOR_AUTH_TYPE.NOT_SELECTED };
            Assert.Equal("202", new LorlaZo.LorlaZo().GetUserMultiFactorAuthenticationDetails(input).StatusCode);
        }

        [Fact]
        public void ReadUnlockKeyWithoutUserNameReturnsUserNameNotValidCode()
        {
            // The offline setting argument is well formed, so the empty user name alone decides
            // the result.
            USBKeyReadingStatus status = new LorlaZo.LorlaZo().ReadUnlockKeyFromUSB("", "30;True");
            Assert.Equal("205", status.USBReadingStatus);
        }
    }
}
