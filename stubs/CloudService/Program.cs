// Stand-in for the cloud multi-factor authentication web service, which can't be had here. It
// serves the four operations the project calls, over the users in users.txt, on the localhost
// address of its "Address" setting; PINs it "sends" are printed with their address.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using BrariNo;
using BrariNoFramework;
using TortatiaFramework.Utils;

namespace CloudService
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ICloudService
    {
        [OperationContract(Action = "http://tempuri.org/AuthenticateUserAcct", ReplyAction = "*")]
        AuthenticateUserAcctResponse AuthenticateUserAcct(AuthenticateUserAcctRequest request);

        [OperationContract(Action = "http://tempuri.org/ValidateTwoFactorRequest", ReplyAction = "*")]
        ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(ValidateTwoFactorRequestRequest request);

        [OperationContract(Action = "http://tempuri.org/CheckUserStatus", ReplyAction = "*")]
        CheckUserStatusResponse CheckUserStatus(CheckUserStatusRequest request);

        [OperationContract(Action = "http://tempuri.org/GetCPVersionandUSBOption", ReplyAction = "*")]
        GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(GetCPVersionandUSBOptionRequest request);
    }

    public class CloudUser
    {
        public string Name, Password, Email, Mobile;
        public bool Enrolled, Usb;
        public List<KeyValuePair<string, string>> Questions = new List<KeyValuePair<string, string>>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class CloudService : ICloudService
    {
        private const string MobileNotConfigured = "Mobile Phone is not configured with this User Account. Please choose other option";
        private readonly Dictionary<string, CloudUser> users;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> pins = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CloudService(Dictionary<string, CloudUser> users)
        {
            this.users = users;
        }

        public static void Main()
        {
            string usersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["UsersFile"]);
            Dictionary<string, CloudUser> users = new Dictionary<string, CloudUser>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(usersFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                string[] fields = line.Split('|');
                CloudUser user = new CloudUser { Name = fields[0], Password = fields[1], Enrolled = bool.Parse(fields[2]), Usb = bool.Parse(fields[3]), Email = fields[4], Mobile = fields[5] };
                foreach (string pair in fields[6].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    user.Questions.Add(new KeyValuePair<string, string>(pair.Split('=')[0], pair.Split('=')[1]));
                }
                users[user.Name] = user;
            }

            string address = ConfigurationManager.AppSettings["Address"];
            ServiceHost host = new ServiceHost(new CloudService(users));
            host.AddServiceEndpoint(typeof(ICloudService), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Cloud multi-factor authentication stand-in listening on " + address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public AuthenticateUserAcctResponse AuthenticateUserAcct(AuthenticateUserAcctRequest request)
        {
            User requested = request.Body.userAuthRequest?.User;
            CloudUser user = Find(requested?.UserName);
            UserAuthenticationResponse response;
            if (user == null)
            {
                response = Failure("5001", "The user is not registered.");
            }
            else if (requested.Password != Encrypt(requested.UserName, user.Password))
            {
                response = Failure("5004", "The user name or password is incorrect.");
            }
            else
            {
                response = Success("The user is authenticated.");
                tokens[user.Name] = Guid.NewGuid().ToString("N");
                response.UserAuthenticationToken = tokens[user.Name];
                response.EnableTwoFactorAuthentication = user.Enrolled;
                response.UserAuthDetails = new User { UserName = requested.UserName };
                response.ResponseStatus.AvailableTwoFactors = string.Join(",", new[] { user.Questions.Count > 0 ? "SecretQuestions" : null, user.Email.Length > 0 ? "EmailPinNumber" : null, user.Mobile.Length > 0 ? "SMSPinNumber" : null }.Where(o => o != null));
                switch (requested.SelectedTwoFactors)
                {
                    case "SecretQuestions":
                        response.SecurityQuestions = user.Questions.Select((q, i) => new SecurityQuestion { QuestionId = i + 1, QuestionType = "Secret", Question = q.Key }).ToArray();
                        break;
                    case "EmailPinNumber":
                        response.ResponseStatus.VerifiedTwoFactorResp = SendPin(user, "e-mail", user.Email);
                        break;
                    case "SMSPinNumber":
                        response.ResponseStatus.VerifiedTwoFactorResp = user.Mobile.Length == 0 ? MobileNotConfigured : SendPin(user, "SMS", user.Mobile);
                        break;
                }
            }
            Log("AuthenticateUserAcct", requested?.UserName, response);
            return new AuthenticateUserAcctResponse(new AuthenticateUserAcctResponseBody(response));
        }

        public ValidateTwoFactorRequestResponse ValidateTwoFactorRequest(ValidateTwoFactorRequestRequest request)
        {
            UserAuthenticationRequest body = request.Body.userAuthRequest;
            CloudUser user = Find(body?.User?.UserName);
            UserAuthenticationResponse response;
            string pin;
            if (user == null)
            {
                response = Failure("5001", "The user is not registered.");
            }
            else if (!tokens.TryGetValue(user.Name, out string token) || token != body.UserAuthenticationToken)
            {
                response = Failure("5005", "The authentication token is not valid.");
            }
            else if (body.User.SelectedTwoFactors == "SecretQuestions")
            {
                SecurityQuestion answer = body.SecurityQuestions?.FirstOrDefault();
                bool right = answer != null && answer.QuestionId >= 1 && answer.QuestionId <= user.Questions.Count
                    && answer.Answer == Encrypt(body.User.UserName, user.Questions[answer.QuestionId - 1].Value);
                response = right ? Success("The answer is verified.") : Failure("5006", "The answer is incorrect.");
            }
            else if (pins.TryGetValue(user.Name, out pin) && pin == body.OTPPinNumber)
            {
                pins.Remove(user.Name);
                response = Success("The PIN is verified.");
            }
            else
            {
                response = Failure("5007", "The PIN is incorrect.");
            }
            Log("ValidateTwoFactorRequest", body?.User?.UserName, response);
            return new ValidateTwoFactorRequestResponse(new ValidateTwoFactorRequestResponseBody(response));
        }

        public CheckUserStatusResponse CheckUserStatus(CheckUserStatusRequest request)
        {
            string userName = request.Body.userAuthRequest?.User?.UserName;
            CloudUser user = Find(userName);
            UserAuthenticationResponse response = user == null ? Failure("5001", "The user is not registered.") : Success("User status.");
            if (user != null)
            {
                response.ResponseStatus.IsUserEnrolled = user.Enrolled;
            }
            Log("CheckUserStatus", userName, response);
            return new CheckUserStatusResponse(new CheckUserStatusResponseBody(response));
        }

        public GetCPVersionandUSBOptionResponse GetCPVersionandUSBOption(GetCPVersionandUSBOptionRequest request)
        {
            string userName = request.Body.userRequest?.UserDetails?.UserName;
            CloudUser user = Find(userName);
            UserAuthenticationResponse response = user == null ? Failure("5001", "The user is not registered.") : Success("USB option.");
            if (user != null)
            {
                response.ResponseStatus.IsUSBDiscRequired = user.Usb;
            }
            Log("GetCPVersionandUSBOption", userName, response);
            return new GetCPVersionandUSBOptionResponse(new GetCPVersionandUSBOptionResponseBody(response));
        }

        private CloudUser Find(string userName)
        {
            return !string.IsNullOrEmpty(userName) && users.TryGetValue(userName, out CloudUser user) ? user : null;
        }

        /// <summary>
        /// Encrypts a stored password or answer the way the local service encrypts what it sends.
        /// </summary>
        private static string Encrypt(string userName, string text)
        {
            string userNameKey = new EncryptionManager("127.0.0.1").MD5Encrypt(userName);
            return new EncryptionManager(new EncryptionKeyGenerator().GenerateKey(userNameKey, "127.0.0.1", 24)).TripleDESEncrypt(text);
        }

        private string SendPin(CloudUser user, string medium, string address)
        {
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] bytes = new byte[4];
                random.GetBytes(bytes);
                pins[user.Name] = (BitConverter.ToUInt32(bytes, 0) % 1000000).ToString("D6");
            }
            Console.WriteLine("PIN " + pins[user.Name] + " sent by " + medium + " to " + address);
            return "A PIN has been sent by " + medium + " to " + address + ".";
        }

        private static UserAuthenticationResponse Success(string message)
        {
            return new UserAuthenticationResponse { ResponseStatus = new ResponseStatus { StatusCode = "1000", Message = message } };
        }

        private static UserAuthenticationResponse Failure(string code, string description)
        {
            return new UserAuthenticationResponse { ResponseStatus = new ResponseStatus { StatusCode = code, Message = description, Exception = new ExceptionDetails { Code = code, Description = description } } };
        }

        private static void Log(string operation, string userName, UserAuthenticationResponse response)
        {
            Console.WriteLine(operation + " " + userName + ": " + response.ResponseStatus.StatusCode + " " + response.ResponseStatus.Message);
        }
    }
}
