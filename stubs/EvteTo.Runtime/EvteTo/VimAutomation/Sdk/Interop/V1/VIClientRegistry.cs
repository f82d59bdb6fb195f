// Stand-in for the runtime library's VIClientRegistry: every connection of the process with the client behind it.
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Sdk.OpenApi.Connectivity;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
    public class VIClientRegistry
    {
        private class Entry
        {
            public string Id;
            public VIClient Client;
            public VIConnection Connection;
        }

        // A registered client; a failed Connect takes its entry out of the registry again.
        private class RegisteredClient : VIClient
        {
            private readonly VIClientRegistry _registry;
            private readonly Entry _entry;

            public RegisteredClient(VIClientRegistry registry, Entry entry)
            {
                _registry = registry;
                _entry = entry;
            }

            public void Connect()
            {
                try
                {
                    _entry.Client.Connect();
                }
                catch
                {
                    _registry.Remove(_entry.Connection);
                    (_entry.Client as IDisposable)?.Dispose();
                    throw;
                }
            }

            public void Disconnect()
            {
                _entry.Client.Disconnect();
            }
        }

        private readonly object _lock = new object();
        private readonly List<Entry> _entries = new List<Entry>();

        public string BuildConnectionId(string serverType, string host, int port, string user)
        {
            return $"/{serverType}={user}@{host}:{port}/";
        }

        // Builds the client and its connection, ties the connection to the client's state and
        // registers both under the id; the newest registration of an id is the one found by it.
        public VIClient PushClient(string connectionId, Func<VIClient> clientFactoryMethod, Func<VIConnection> viConnectionFactoryMethod)
        {
            var entry = new Entry { Id = connectionId, Client = clientFactoryMethod() };
            entry.Connection = viConnectionFactoryMethod();
            if (entry.Connection is OpenApiBaseViConnection connection)
            {
                connection.Attach(connectionId, entry.Client as OpenApiBaseVIClient);
            }
            lock (_lock)
            {
                _entries.Add(entry);
            }
            return new RegisteredClient(this, entry);
        }

        internal VIConnection GetConnection(string connectionId)
        {
            lock (_lock)
            {
                return _entries.LastOrDefault(e => e.Id == connectionId)?.Connection;
            }
        }

        internal VIClient GetClient(VIConnection connection)
        {
            lock (_lock)
            {
                return _entries.FirstOrDefault(e => ReferenceEquals(e.Connection, connection))?.Client;
            }
        }

        internal IList<VIConnection> GetConnections()
        {
            lock (_lock)
            {
                return _entries.Select(e => e.Connection).ToList();
            }
        }

        internal void Remove(VIConnection connection)
        {
            lock (_lock)
            {
                _entries.RemoveAll(e => ReferenceEquals(e.Connection, connection));
            }
        }
    }
}
