// Stand-in for Telerik OpenAccess (not available here): the exceptions every database error is
// turned into, with the reason and the server's error number and text.
using System;
using System.IO;
using System.Net.Sockets;
using MySqlConnector;
using Telerik.OpenAccess.Exceptions;

namespace Telerik.OpenAccess
{
    public class BackendError
    {
        public BackendError(int number, string description) { Number = number; Description = description; }
        public int Number { get; }
        public string Description { get; }
    }

    public class OpenAccessException : Exception
    {
        public enum Failure { NO_DATASTORE, DATASTORE_EXCEPTION, DUPLICATE_KEY, CONNECTION_CLOSED, OPTIMISTIC_VERIFICATION }

        public OpenAccessException(string message, Failure reason, BackendError backendError = null, Exception inner = null)
            : base(message, inner)
        {
            Reason = reason;
            BackendError = backendError ?? new BackendError(0, message);
        }

        public Failure Reason { get; }
        public BackendError BackendError { get; }

        /// <summary>Turns a MySqlConnector error into the matching OpenAccess exception.</summary>
        internal static OpenAccessException From(MySqlException e, bool opening)
        {
            var error = new BackendError(e.Number, e.Message);
            if (opening)
                return new DataStoreException(e.Message, e.ErrorCode == MySqlErrorCode.UnableToConnectToHost ? Failure.NO_DATASTORE : Failure.DATASTORE_EXCEPTION, error, e);
            if (e.ErrorCode == MySqlErrorCode.DuplicateKeyEntry)
                return new DuplicateKeyException(e.Message, error, e);
            if (e.InnerException is IOException || e.InnerException is SocketException || e.InnerException is ObjectDisposedException)
                return new DataStoreException(e.Message, Failure.CONNECTION_CLOSED, error, e);
            return new DataStoreException(e.Message, OpenAccessExceptionReason.InternalDatabaseError, error, e);
        }
    }

    /// <summary>Named reasons. An error raised by the database server while it runs a statement
    /// (other than a duplicate key) is an InternalDatabaseError, i.e. Failure.DATASTORE_EXCEPTION.</summary>
    public static class OpenAccessExceptionReason
    {
        public const OpenAccessException.Failure InternalDatabaseError = OpenAccessException.Failure.DATASTORE_EXCEPTION;
    }
}

namespace Telerik.OpenAccess.Exceptions
{
    public class DataStoreException : OpenAccessException
    {
        public DataStoreException(string message, Failure reason, BackendError backendError = null, Exception inner = null)
            : base(message, reason, backendError, inner) { }
    }

    public class DuplicateKeyException : DataStoreException
    {
        public DuplicateKeyException(string message, BackendError backendError = null, Exception inner = null)
            : base(message, Failure.DUPLICATE_KEY, backendError, inner) { }
    }

    /// <summary>An UPDATE found no row: another user deleted it (or changed its key).</summary>
    public class OptimisticVerificationException : DataStoreException
    {
        public OptimisticVerificationException(string message, BackendError backendError = null, Exception inner = null)
            : base(message, Failure.OPTIMISTIC_VERIFICATION, backendError, inner) { }
    }
}
