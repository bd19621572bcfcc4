/*
 * Reads commands from the console and hands each to Run, which calls the local service through a
 * new LandeTra proxy or, for registered and usbsupported, LorlaZo.LorlaZo with the CloudServiceUrl
 * setting, and then prints the answer. Two static fields carry state from one command to the next:
 * the last non-empty token, and the questions from the last details call. Verify sends both of
 * them back, so details should come before verify. A failing command prints its message and the
 * loop goes on.
 */
using System;
using System.Configuration;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using LorlaZo;

namespace TalneTro.Example
{
    /// <summary>
    /// Plays the Windows logon screen: each typed command calls the local service through
    /// TalneTro.LandeTra, or the cloud service through LorlaZo.LorlaZo, and prints the answer.
    /// </summary>
    public static class Program
    {
        private const string Usage = @"commands:
  validate DOMAIN\user password
  details DOMAIN\user password questions|email|sms
  verify DOMAIN\user password questions|email|sms answer-or-pin [question-id]
  usb user-or-sid offline-details          (offline details such as 30;True)
  network DOMAIN\user password
  offline days;True|False
  registered DOMAIN\user
  usbsupported DOMAIN\user
  quit";

        /// <summary>
        /// Null until an answer carries a token. Remember keeps the last non-empty one, so an
        /// answer without a token leaves the earlier token in place.
        /// </summary>
        private static string lastToken;
        /// <summary>
        /// Replaced by each details call, and empty when that answer has no questions.
        /// </summary>
        private static SecurityQuestions[] lastQuestions = new SecurityQuestions[0];

        public static void Main()
        {
            Console.WriteLine(Usage);
            string line;
            // Stops at end of input, where ReadLine returns null, or when the trimmed line is
            // quit.
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                // At most two pieces, so everything after the first space stays together for Run
                // to split again. A lone command gets an empty argument string.
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                try
                {
                    Run(words[0], words.Length > 1 ? words[1] : string.Empty);
                }
                catch (Exception ex)
                {
                    // A service fault or a question id that int.Parse rejects ends only this
                    // command.
                    Console.WriteLine("error: " + ex.Message);
                }
            }
        }

        private static void Run(string command, string arguments)
        {
            // Five slots whatever the input, so a missing word is null rather than an index error.
            // Split keeps at most three pieces (five for verify), and the last piece takes the
            // rest of the line: usb alice 30;True gives alice and 30;True, with the other slots
            // null.
            string[] args = new string[5];
            arguments.Split(new[] { ' ' }, command == "verify" ? 5 : 3).CopyTo(args, 0);
            string cloudUrl = ConfigurationManager.AppSettings["CloudServiceUrl"];
            using (LandeTra proxy = new LandeTra())
            {
                switch (command)
                {
                    case "validate":
                        Print(Remember(proxy.ValidateUserAccount(new UserInputDetails { UserName = args[0], UserPassword = args[1] })));
                        break;
                    case "details":
                        ServiseResponseDetails details = Remember(proxy.GetUserMultiFactorAuthenticationDetails(new UserInputDetails { UserName = args[0], UserPassword = args[1], MultiFactorAuthType = AuthType(args[2]) }));
                        lastQuestions = details.UserSecurityQuestions != null ? details.UserSecurityQuestions.ToArray() : new SecurityQuestions[0];
                        Print(details);
                        break;
                    case "verify":
                        // args always has five slots, so the id comes from args[4]. That slot is
                        // null when no id was typed, which gives id 0.
                        SecurityQuestions answer = Question(args.Length > 4 ? int.Parse(args[4] ?? "0") : 0);
                        // For e-mail and SMS this field carries the PIN. The question object may
                        // be the one held in lastQuestions, so it is changed in place.
                        answer.QuestionAnswer = args[3];
                        // Sends the token kept from validate or details. This answer is not passed
                        // to Remember, so it never replaces that token.
                        Print(proxy.ValidateUserMultiFactorAuthentication(new UserInputDetails { UserName = args[0], UserPassword = args[1], MultiFactorAuthType = AuthType(args[2]), UserAuthenticationToken = lastToken, SecurityQuestion = answer }));
                        break;
                    case "usb":
                        Print(proxy.ReadUnlockKeyFromUSB(args[0], args[1]));
                        break;
                    case "network":
                        Print(proxy.IsNetworkAvailable(args[0], args[1]));
                        break;
                    case "offline":
                        Console.WriteLine("updated: " + proxy.UpdateUserOfflineSupportConfigurationSettings(args[0]));
                        break;
                    case "registered":
                        Console.WriteLine("registered: " + new LorlaZo.LorlaZo().IsRegisteredUser(cloudUrl, args[0]));
                        break;
                    case "usbsupported":
                        Console.WriteLine("USB supported: " + new LorlaZo.LorlaZo().IsUSBSupported(cloudUrl, args[0]));
                        break;
                    default:
                        Console.WriteLine(Usage);
                        break;
                }
            }
        }

        /// <summary>
        /// Any other word, including a missing one (null), maps to NOT_SELECTED.
        /// </summary>
        private static LorlaZo.MULTI_FACTOR_AUTH_TYPE AuthType(string name)
        {
            return name == "questions" ? LorlaZo.MULTI_FACTOR_AUTH_TYPE.SECURITY_QUESTIONS : name == "email" ? LorlaZo.MULTI_FACTOR_AUTH_TYPE.OTP_MAIL : name == "sms" ? LorlaZo.MULTI_FACTOR_AUTH_TYPE.OTP_MOBILE : LorlaZo.MULTI_FACTOR_AUTH_TYPE.NOT_SELECTED;
        }

        /// <summary>
        /// Returns the first question from the last details call with this id. When none matches,
        /// or no details call came first, it returns a new question holding only the id.
        /// </summary>
        private static SecurityQuestions Question(int questionId)
        {
            foreach (SecurityQuestions question in lastQuestions)
            {
                if (question.QuestionId == questionId)
                {
                    return question;
                }
            }
            return new SecurityQuestions { QuestionId = questionId };
        }

        private static ServiseResponseDetails Remember(ServiseResponseDetails response)
        {
            if (!string.IsNullOrEmpty(response.UserAuthenticationToken))
            {
                lastToken = response.UserAuthenticationToken;
            }
            return response;
        }

        /// <summary>
        /// Prints the answer as the service sent it, with the name of a local status code.
        /// </summary>
        private static void Print(object response)
        {
            StringWriter text = new StringWriter();
            // The writer is disposed before the text is printed, so everything it wrote has been
            // flushed into the StringWriter.
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                new DataContractSerializer(response.GetType()).WriteObject(writer, response);
            }
            Console.WriteLine(text);
            // At most one of the two casts succeeds, and the other gives null, which TryParse
            // rejects. A response of neither type, such as the network answer, prints no status
            // line.
            foreach (string code in new[] { (response as ServiseResponseDetails)?.StatusCode, (response as USBKeyReadingStatus)?.USBReadingStatus })
            {
                // MireVoStatusCode is tried first, so a number defined in both enums is named only
                // from it.
                if (int.TryParse(code, out int value) && Enum.IsDefined(typeof(MireVoStatusCode), value))
                {
                    Console.WriteLine("status " + code + ": " + (MireVoStatusCode)value);
                }
                else if (int.TryParse(code, out value) && Enum.IsDefined(typeof(USB_KEY_READ_STATUS), value))
                {
                    Console.WriteLine("status " + code + ": " + (USB_KEY_READ_STATUS)value);
                }
            }
        }
    }
}
