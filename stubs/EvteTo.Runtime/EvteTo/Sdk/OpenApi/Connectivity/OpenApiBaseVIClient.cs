// Stand-in for the runtime library's OpenApiBaseVIClient: a client over one OpenApiConnectionInternal.
using System;
using EvteTo.Binding.OpenApi.Client;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.Sdk.OpenApi.Connectivity
{
    public abstract class OpenApiBaseVIClient : VIClient, IDisposable
    {
        protected OpenApiConnectionInternal _internalConnection;
        private bool _disposed;

        public OpenApiConnectionInternal InternalConnection => _internalConnection;

        public virtual IReadableConfiguration Configuration => InternalConnection.Configuration;

        public Uri ServiceUri => InternalConnection.ServiceUri;

        public string User => InternalConnection.User;

        public abstract void Connect();

        public abstract void Disconnect();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // The session's headers (tokens, credentials) are dropped. The HTTP invoker is the caller's and
        // may still carry a request the client sent without waiting, so it is not disposed here.
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            if (disposing && _internalConnection != null)
            {
                _internalConnection.Configuration.DefaultHeaders.Clear();
            }
            _disposed = true;
        }
    }
}
