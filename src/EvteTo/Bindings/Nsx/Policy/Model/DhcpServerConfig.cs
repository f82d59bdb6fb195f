/*
 * Describes a DHCP server resource with addresses, an edge cluster path, preferred edge paths, a
 * lease time and a standby relocation flag, plus the usual description, tag, child and revision
 * fields. Its Validate override checks nothing and does not call base.Validate, so it returns an
 * empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpServerConfig, as Initialize-DhcpServerConfig builds it.</summary>
    public class DhcpServerConfig : Resource
    {
        public string Description { get; set; }

        public string ServerAddress { get; set; }

        public string EdgeClusterPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> PreferredEdgePaths { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> ServerAddresses { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public bool? EnableStandbyRelocation { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// A nullable long, so an unset lease time stays distinct from zero.
        /// </summary>
        public long? LeaseTime { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
