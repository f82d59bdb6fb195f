// Stand-in for the runtime library's OpenApiBaseViConnection: the connection object, showing the state of the client behind it.
using System;
using EvteTo.Binding.OpenApi.Client;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.Sdk.OpenApi.Connectivity
{
    public abstract class OpenApiBaseViConnection : VIConnection
    {
        private readonly Uri _serviceUri;
        private OpenApiConnectionInternal _internalConnection;

        protected OpenApiBaseViConnection(Uri serviceUri, string user, string name)
        {
            _serviceUri = serviceUri;
            User = user;
            Name = name;
        }

        protected abstract string ServerType { get; }

        public string Id { get; private set; }

        public string Name { get; }

        public string User { get; }

        public Uri ServiceUri => _internalConnection?.ServiceUri ?? _serviceUri;

        public string Version => _internalConnection?.Version;

        public bool IsConnected => _internalConnection?.IsConnected ?? false;

        internal void Attach(string id, OpenApiBaseVIClient client)
        {
            Id = id;
            _internalConnection = client?.InternalConnection;
        }
    }
}
