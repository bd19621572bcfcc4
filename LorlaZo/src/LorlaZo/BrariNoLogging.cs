using System;
using System.Diagnostics;
using System.Globalization;

namespace LorlaZo
{
    /// <summary>
    /// This class is needed to log messages in Windows Event viewer.
    /// </summary>
    public static class BrariNoLogging
    {
        /// <summary>
        /// Creates the password reset log entry.
        /// </summary>
        /// <param name="logValue">The log value.</param>
        public static void CreateMireVoPwdResetLoggEntry(string logValue)
        {
            // Creating an event source requires administrative rights, so the first call under a
            // limited account can throw here.
            if (!(EventLog.SourceExists(BrariNoConstantData.EventSourceName)))
            {
                // A new source is registered against the Application log. A source that already
                // exists keeps its existing log.
                EventLog.CreateEventSource(BrariNoConstantData.EventSourceName, BrariNoConstantData.EventLogName);
            }

            // Disposing releases the log handle after every entry. Each call opens and closes the
            // log again.
            using (EventLog eventLogEntry = new EventLog())
            {
                eventLogEntry.Source = BrariNoConstantData.EventSourceName;
                eventLogEntry.WriteEntry(logValue);
            }
        }

        /// <summary>
        /// Creates the password reset event source.
        /// </summary>
        /// <param name="eventSourceName">Name of the event source.</param>
        public static void CreateMireVoPwdResetEventSource(string eventSourceName)
        {
            // This performs the same registration as the entry writer, but for a source name
            // chosen by the caller, for example at install time.
            if (!(EventLog.SourceExists(eventSourceName)))
            {
                EventLog.CreateEventSource(eventSourceName, BrariNoConstantData.EventLogName);
            }
        }

        /// <summary>
        /// this method is needed to create the log statement for target process function validatesecurityanswer. It operates on object of SecurityQuestions class
        /// </summary>
        public static string CreateLogStringForValidateSecurityAnswer(SecurityQuestions usersecurityDetails)
        {
            if (usersecurityDetails == null)
            {
                // A null argument produces a short marker line instead of throwing, so logging
                // never fails on missing input.
                return BrariNoConstantData.FunctionName + BrariNoConstantData.ValidateSecurityAnswer + ","
                    + BrariNoConstantData.SecurityQuestionObjectNull;
            }

            // SplitDomainUserName always returns two elements, so indexing [0] and [1] is safe.
            string[] response = SplitDomainUserName(usersecurityDetails.DomainUserName);
            // The answer itself is never written. Only a mask appears when an answer is present,
            // and nothing appears when it is empty.
            string logEntryMessage = BrariNoConstantData.ServiceADSResponse + BrariNoConstantData.FunctionName + BrariNoConstantData.ValidateSecurityAnswer
                    + ","
                + BrariNoConstantData.UserInputDetails + BrariNoConstantData.UserDomainName + response[0] + ", "
                 + BrariNoConstantData.UserNameString + response[1] + ", "
                + BrariNoConstantData.UserQuestionIndex + usersecurityDetails.QuestionId.ToString(CultureInfo.InvariantCulture) + ", "
                + BrariNoConstantData.UserQuestionType + usersecurityDetails.QuestionType + "," + BrariNoConstantData.UserSecurityQuestion +
                usersecurityDetails.UserQuestion + ", "
                + BrariNoConstantData.UserQuestionAnswer + (String.IsNullOrEmpty(usersecurityDetails.QuestionAnswer) ? string.Empty : "********");

            return logEntryMessage;
        }

        /// <summary>
        /// this method is needed to split user name and domain name from the string in format DomainName\username.
        /// </summary>
        public static string[] SplitDomainUserName(string domainUserName)
        {
            string userDomainName = string.Empty;
            string userName = string.Empty;
            string[] splitName;
            // A null or empty input yields the NullString marker for both the domain and the user.
            if (!String.IsNullOrEmpty(domainUserName))
            {
                // For example, "CORP\\jdoe" gives ["CORP","jdoe"] and "jdoe" gives ["jdoe",
                // NullString], with the single part treated as the domain. Three or more parts
                // give two empty strings.
                splitName = domainUserName.Split('\\');
            }
            else
            {
                splitName = new string[] { BrariNoConstantData.NullString, BrariNoConstantData.NullString };
            }

            if (splitName.Length == 2)
            {
                userDomainName = splitName[0];
                userName = splitName[1];
            }
            else if (splitName.Length == 1)
            {
                userDomainName = splitName[0];
                userName = BrariNoConstantData.NullString;
            }
            return new string[] { userDomainName, userName };
        }

        /// <summary>
        /// this method is created to generate a log string if there is any exception in the understream function of service
        /// </summary>
        public static string CreateLogStringForException(Exception ex, string targetFunction)
        {
            if (ex != null)
            {
                return BrariNoConstantData.ExceptionDetails + BrariNoConstantData.FunctionName + targetFunction + ", "
                           + BrariNoConstantData.ExceptionMessage + ex.Message + ", "
                           + BrariNoConstantData.InnereException + ex.InnerException + ", "
                           + BrariNoConstantData.ExceptionStackTrack + ex.StackTrace;
            }
            // A null exception still produces a line naming the target function.
            return BrariNoConstantData.ExceptionDetails + BrariNoConstantData.FunctionName + targetFunction + ", "
                + BrariNoConstantData.ExceptionObjectIsNull;
        }
    }
}
