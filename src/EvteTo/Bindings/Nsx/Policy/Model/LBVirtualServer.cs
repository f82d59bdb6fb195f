/*
 * Virtual server definition that ties an IP address and ports to an application profile, pools, a
 * persistence profile, a load-balancer service, rules, access-list control and client and server
 * SSL profile bindings, each given by path or as a nested object. Validate requires Ports,
 * IpAddress and ApplicationProfilePath; every other field, including the nested bindings and
 * rules, may be null and is not validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVirtualServer, as Initialize-LBVirtualServer builds it.</summary>
    public class LBVirtualServer
    {
        /// <summary>
        /// This binding and ServerSslProfileBinding are not passed to their own Validate methods
        /// from this type.
        /// </summary>
        public LBClientSslProfileBinding ClientSslProfileBinding { get; set; }

        public string Id { get; set; }

        public string IpAddress { get; set; }

        public int? Revision { get; set; }

        public LBAccessListControl AccessListControl { get; set; }

        public string PoolPath { get; set; }

        public long? MaxConcurrentConnections { get; set; }

        public bool? LogSignificantEventOnly { get; set; }

        public List<LBRule> Rules { get; set; }

        public LBServerSslProfileBinding ServerSslProfileBinding { get; set; }

        public string ResourceType { get; set; }

        public string ApplicationProfilePath { get; set; }

        public bool? Enabled { get; set; }

        public string SorryPoolPath { get; set; }

        public List<Tag> Tags { get; set; }

        public long? MaxNewConnectionRate { get; set; }

        /// <summary>
        /// Port values are kept as strings and are not parsed here.
        /// </summary>
        public List<string> DefaultPoolMemberPorts { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string LbServicePath { get; set; }

        public string DisplayName { get; set; }

        public SelfResourceLink Self { get; set; }

        public string LbPersistenceProfilePath { get; set; }

        public string Description { get; set; }

        public List<string> Ports { get; set; }

        public bool? AccessLogEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks run in the order Ports, IpAddress, ApplicationProfilePath, so an instance
            // with only IpAddress set returns two messages: Ports, then ApplicationProfilePath. An
            // empty Ports list passes, since only null is flagged.
            if (Ports == null)
            {
                results.Add(new ValidationResult("Property 'Ports' is required for LBVirtualServer."));
            }
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for LBVirtualServer."));
            }
            if (ApplicationProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'ApplicationProfilePath' is required for LBVirtualServer."));
            }
            return results;
        }
    }
}
