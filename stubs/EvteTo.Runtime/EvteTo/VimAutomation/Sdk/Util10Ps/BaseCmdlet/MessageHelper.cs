// Stand-in for the runtime library's cmdlet message helper: the error records the connect cmdlets write.
using System;
using System.Management.Automation;
using System.Net;
using System.Net.Http;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
    public class MessageHelper
    {
        public ErrorRecord CreateErrorRecord(Exception exception, string errorId, ErrorCategory category, object target)
        {
            return new ErrorRecord(Unwrap(exception), errorId, category, target);
        }

        public ErrorRecord CreateConnectErrorRecord(Exception exception, Uri server)
        {
            exception = Unwrap(exception);
            var category = exception is HttpRequestException httpException &&
                (httpException.StatusCode == HttpStatusCode.Unauthorized || httpException.StatusCode == HttpStatusCode.Forbidden)
                ? ErrorCategory.AuthenticationError
                : ErrorCategory.ConnectionError;
            var record = new ErrorRecord(exception, "ConnectError", category, server);
            // A message that only points to its inner exception is given with that exception's.
            var message = exception.InnerException != null && !exception.Message.Contains(exception.InnerException.Message)
                ? exception.Message + " " + exception.InnerException.Message
                : exception.Message;
            record.ErrorDetails = new ErrorDetails($"Could not connect to server '{server}': {message}");
            return record;
        }

        private static Exception Unwrap(Exception exception)
        {
            while (exception is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
            {
                exception = aggregate.InnerExceptions[0];
            }
            return exception;
        }
    }
}
