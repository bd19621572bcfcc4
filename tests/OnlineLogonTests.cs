using System;
using System.ServiceModel;
using BrariNo;
using LorlaZo;
using LandeTra = TalneTro.LandeTra;
using MULTI_FACTOR_AUTH_TYPE = LorlaZo.MULTI_FACTOR_AUTH_TYPE;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The cloud-service stand-in and PriviNia using it, started once for the online logon tests.
    /// </summary>
    public sealed class OnlineServices : IDisposable
    {
        public OnlineServices()
        {
            // The cloud starts first because the service needs its address. Dispose stops them in
            // reverse order.
            Cloud = ProgramUnderTest.StartCloud(ProgramUnderTest.FreePort());
            Service = ProgramUnderTest.StartService(ProgramUnderTest.FreePort(), Cloud.Address);
        }

        internal ProgramUnderTest Cloud { get; }

        internal ProgramUnderTest Service { get; }

        public void Dispose()
        {
            Service.Dispose();
            Cloud.Dispose();
        }
    }

    /// <summary>
    /// A cloud service that answers each status call with a failure that carries no exception details.
    /// </summary>
    public class FailureWithoutDetails : CloudService.ICloudService
    {
        /// <summary>
        /// Status 5001 with no Exception. A new response is built for each call, so no two calls
        /// share one.
        /// </summary>
        private static UserAuthenticationResponse Failure => new UserAuthenticationResponse { ResponseStatus = new ResponseStatus { StatusCode = "5001" } };

        /// <summary>
        /// The two operations these tests never call throw.
        /// </summary>
        public AuthenticateUserAcctResponse AuthenticateUserAcct(AuthenticateUserAcctRequest request) => throw new NotSupportedException();

        public ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(ValidateTwoFactorRequestRequest request) => throw new NotSupportedException();

        public CheckUserStatusResponse CheckUserStatus(CheckUserStatusRequest request) => new CheckUserStatusResponse(new CheckUserStatusResponseBody(Failure));

        public GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(GetCPVersionandUSBOptionRequest request) => new GetCPVersionandUSBOptionResponse(new GetCPVersionandUSBOptionResponseBody(Failure));
    }

    public class OnlineLogonTests : IClassFixture<OnlineServices>
    {
        private const string Alice = @"CORP\Alice";
        private readonly OnlineServices services;
        private readonly LandeTra proxy;

        public OnlineLogonTests(OnlineServices services)
        {
            this.services = services;
            proxy = services.Service.Connect();
        }

        private static UserInputDetails Input(string userName, string password, MULTI_FACTOR_AUTH_TYPE type = MULTI_FACTOR_AUTH_TYPE.NOT_SELECTED)
        {
            return new UserInputDetails { UserName = userName, UserPassword = password, MultiFactorAuthType = type };
        }

        [Fact]
        public void ValidateUserAccountChecksThePasswordWithTheCloudService()
        {
            // The right password gives 1000, a token, and the options in the order questions,
            // e-mail, SMS.
            ServiseResponseDetails right = proxy.ValidateUserAccount(Input(Alice, "Passw0rd!"));
            Assert.Equal("1000", right.StatusCode);
            Assert.False(string.IsNullOrEmpty(right.UserAuthenticationToken));
            Assert.True(right.IsMultiFactorAuthExist);
            Assert.Equal(new[] { "SecretQuestions", "EmailPinNumber", "SMSPinNumber" }, right.AvailableMultiFactorAuthOptions);

            // Only the case of the first letter differs, so the check is case-sensitive and yields
            // 5004 with the cloud's message passed through.
            ServiseResponseDetails wrong = proxy.ValidateUserAccount(Input(Alice, "passw0rd!"));
            Assert.Equal("5004", wrong.StatusCode);
            Assert.Equal("The user name or password is incorrect.", wrong.ServiceMessage);
        }

        [Fact]
        public void SecurityQuestionsAreAskedAndTheAnswerChecked()
        {
            ServiseResponseDetails details = proxy.GetUserMultiFactorAuthenticationDetails(Input(Alice, "Passw0rd!", MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS));
            Assert.Equal("1000", details.StatusCode);
            Assert.Equal(new[] { "Name of your first pet?", "City where you were born?" }, details.UserSecurityQuestions.ConvertAll(q => q.UserQuestion));
            Assert.Equal("1000", proxy.GetUserMultiFactorAuthenticationDetails(Input(@"corp\bob", "Secret#2", MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS)).StatusCode);

            UserInputDetails answer = Input(Alice, "Passw0rd!", MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS);
            answer.UserAuthenticationToken = details.UserAuthenticationToken;
            // Answers the second question. The object comes from the details answer, so its id is
            // the one the cloud gave.
            answer.SecurityQuestion = details.UserSecurityQuestions[1];
            answer.SecurityQuestion.QuestionAnswer = "Oslo";
            Assert.Equal("1000", proxy.ValidateUserMultiFactorAuthentication(answer).StatusCode);
            // The same token and question with a wrong answer gives 5006.
            answer.SecurityQuestion.QuestionAnswer = "Bergen";
            Assert.Equal("5006", proxy.ValidateUserMultiFactorAuthentication(answer).StatusCode);
        }

        [Fact]
        public void EmailPinIsSentAndChecked()
        {
            ServiseResponseDetails details = proxy.GetUserMultiFactorAuthenticationDetails(Input(@"corp\bob", "Secret#2", MULTI_FACTOR_AUTH_TYPE.OTP_MAIL));
            Assert.Equal("A PIN has been sent by e-mail to bob@example.com.", details.UserOtpDetails.UserOTPQuestion);
            string pin = services.Cloud.WaitForOutput(@"PIN (\d{6}) sent by e-mail to bob@example.com").Groups[1].Value;

            UserInputDetails answer = Input(@"corp\bob", "Secret#2", MULTI_FACTOR_AUTH_TYPE.OTP_MAIL);
            answer.UserAuthenticationToken = details.UserAuthenticationToken;
            answer.SecurityQuestion = new SecurityQuestions { QuestionAnswer = pin == "000000" ? "111111" : "000000" };
            Assert.Equal("5007", proxy.ValidateUserMultiFactorAuthentication(answer).StatusCode);
            answer.SecurityQuestion.QuestionAnswer = pin;
            Assert.Equal("1000", proxy.ValidateUserMultiFactorAuthentication(answer).StatusCode);
        }

        [Fact]
        public void SmsPinNeedsAMobilePhone()
        {
            ServiseResponseDetails sent = proxy.GetUserMultiFactorAuthenticationDetails(Input(Alice, "Passw0rd!", MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE));
            // Alice has a mobile phone, so a PIN is sent and printed.
            Assert.Equal("A PIN has been sent by SMS to +1 555 0100.", sent.UserOtpDetails.UserOTPQuestion);
            services.Cloud.WaitForOutput(@"PIN \d{6} sent by SMS to \+1 555 0100");

            ServiseResponseDetails noMobile = proxy.GetUserMultiFactorAuthenticationDetails(Input(@"corp\bob", "Secret#2", MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE));
            Assert.Equal("204", noMobile.StatusCode);
            Assert.Equal("Mobile Phone is not configured with this User Account. Please choose other option", noMobile.ServiceMessage);
        }

        [Fact]
        public void NetworkAndRegistrationFollowTheCloudService()
        {
            NetoworkAndUserRegistration running = proxy.IsNetworkAvailable(Alice, "Passw0rd!");
            Assert.True(running.IsNetworkAvailable);
            Assert.True(running.IsUserRegistsred);

            // A cloud URL on a free port where nothing listens makes the user count as not
            // registered.
            using (ProgramUnderTest withoutCloud = ProgramUnderTest.StartService(ProgramUnderTest.FreePort(), ProgramUnderTest.CloudUrlOn(ProgramUnderTest.FreePort())))
            {
                Assert.False(withoutCloud.Connect().IsNetworkAvailable(Alice, "Passw0rd!").IsUserRegistsred);
            }
        }

        [Fact]
        public void RegisteredAndUsbOptionComeFromTheCloudService()
        {
            LorlaZo.LorlaZo service = new LorlaZo.LorlaZo();
            Assert.True(service.IsRegisteredUser(services.Cloud.Address, Alice));
            Assert.True(service.IsUSBSupported(services.Cloud.Address, Alice));
            // Carol is not registered and bob has no USB option, so both calls give false.
            Assert.False(service.IsRegisteredUser(services.Cloud.Address, @"corp\carol"));
            Assert.False(service.IsUSBSupported(services.Cloud.Address, @"corp\bob"));

            string failingUrl = ProgramUnderTest.CloudUrlOn(ProgramUnderTest.FreePort());
            using (ServiceHost failing = new ServiceHost(typeof(FailureWithoutDetails), new Uri(failingUrl)))
            {
                // An empty relative address puts the endpoint at failingUrl itself. Both calls
                // then get 5001 with no exception details, which must give false.
                failing.AddServiceEndpoint(typeof(CloudService.ICloudService), new BasicHttpBinding(), string.Empty);
                failing.Open();
                Assert.False(service.IsRegisteredUser(failingUrl, Alice));
                Assert.False(service.IsUSBSupported(failingUrl, Alice));
            }
        }
    }
}
