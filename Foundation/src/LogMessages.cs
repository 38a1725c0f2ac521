/*
 * Sends error text to the process's trace listeners through Trace.TraceError, and offers helpers
 * that log first and then throw. Every method here ends in LogError, so the message is recorded
 * even when the exception that follows is caught and dropped.
 */
using System;
using System.Diagnostics;

namespace PRIRETIA.ACE.LOG.Foundation
{
    /// <summary>
    /// The ACE log: errors and exceptions go to the trace listeners of the process.
    /// </summary>
    public static class LogMessages
    {
        public static void LogError(string message)
        {
            Trace.TraceError(message);
        }

        public static void Exception(Exception exception)
        {
            Exception(exception, string.Empty);
        }

        public static void Exception(Exception exception, string prefix)
        {
            // The prefix is joined with no separator, so a caller adds its own trailing space;
            // with the empty prefix, an InvalidOperationException with message "x" logs as
            // "InvalidOperationException: x".
            LogError(prefix + exception.GetType().Name + ": " + exception.Message);
        }

        public static void ReportErrorAndThrowException(string message)
        {
            LogError(message);
            throw new Exception(message);
        }

        public static void ReportNullObject(string objectName)
        {
            LogError(objectName + " is null.");
        }

        public static void ReportNullObjectAndThrowException(string objectName)
        {
            ReportNullObject(objectName);
            throw new NullReferenceException(objectName + " is null.");
        }

        public static void ReportNullArgumentAndThrowException(string argumentName)
        {
            ReportNullObject(argumentName);
            // Logs the same "name is null." line as the object variant, but throws
            // ArgumentNullException carrying only the name, so callers can catch a bad argument
            // apart from the NullReferenceException above.
            throw new ArgumentNullException(argumentName);
        }
    }
}
