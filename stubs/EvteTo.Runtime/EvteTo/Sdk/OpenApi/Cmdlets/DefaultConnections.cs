// Stand-in for the runtime library's handling of a default connections variable (e.g. $global:defaultNsxConnections).
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.Sdk.OpenApi.Cmdlets
{
    internal static class DefaultConnections
    {
        // The newest connection comes first, in place of an older one with the same id.
        public static void Add(SessionState sessionState, string variableName, VIConnection connection)
        {
            var connections = Read(sessionState, variableName).Where(c => c.Id != connection.Id).ToList();
            connections.Insert(0, connection);
            sessionState.PSVariable.Set(variableName, connections.ToArray());
        }

        public static void Remove(SessionState sessionState, string variableName, VIConnection connection)
        {
            var connections = Read(sessionState, variableName);
            if (connections.Any(c => ReferenceEquals(c, connection)))
            {
                sessionState.PSVariable.Set(variableName, connections.Where(c => !ReferenceEquals(c, connection)).ToArray());
            }
        }

        private static List<VIConnection> Read(SessionState sessionState, string variableName)
        {
            var value = sessionState.PSVariable.GetValue(variableName);
            var items = LanguagePrimitives.GetEnumerable(value) ?? new[] { value };
            return items.Cast<object>()
                .Select(item => item is PSObject psObject ? psObject.BaseObject : item)
                .OfType<VIConnection>()
                .ToList();
        }
    }
}
