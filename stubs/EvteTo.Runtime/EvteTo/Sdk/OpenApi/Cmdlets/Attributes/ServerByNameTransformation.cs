// Stand-in for the runtime library's ServerByNameTransformation: lets a server parameter take the names of connected servers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.Sdk.OpenApi.Cmdlets.Attributes
{
    public class ServerByNameTransformation : ArgumentTransformationAttribute
    {
        private readonly Type _serverType;

        public ServerByNameTransformation(Type serverType)
        {
            _serverType = serverType;
        }

        // Each name (wildcards allowed) stands for every connected server of the type with that name;
        // anything that is not a name is passed on as it is.
        public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
        {
            var items = (LanguagePrimitives.GetEnumerable(inputData) ?? new[] { inputData }).Cast<object>()
                .Select(item => item is PSObject psObject ? psObject.BaseObject : item)
                .ToList();
            if (!items.Any(item => item is string))
            {
                return inputData;
            }

            var connections = CoreServiceFactory.CoreService.VIClientRegistry.GetConnections()
                .Where(c => _serverType.IsInstanceOfType(c) && c.IsConnected)
                .ToList();
            var result = new List<object>();
            foreach (var item in items)
            {
                if (item is string name)
                {
                    var pattern = new WildcardPattern(name, WildcardOptions.IgnoreCase);
                    var matches = connections.Where(c => pattern.IsMatch(c.Name)).ToList();
                    if (matches.Count == 0)
                    {
                        throw new ArgumentTransformationMetadataException($"No connected server is named '{name}'.");
                    }
                    result.AddRange(matches);
                }
                else
                {
                    result.Add(item);
                }
            }
            return result.ToArray();
        }
    }
}
