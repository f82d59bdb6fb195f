/*
 * Resource subclass that holds cluster connection details (server, cluster, user, current context,
 * namespace, bundle id, expiry) and a connection status. It also carries description, tag, child
 * and revision fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>KubeconfigInfo, as Initialize-KubeconfigInfo builds it.</summary>
    public class KubeconfigInfo : Resource
    {
        public string Description { get; set; }

        public string User { get; set; }

        public string Server { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// ConnectionStatus is a nullable bool, so unset, true and false are three distinct states.
        /// </summary>
        public bool? ConnectionStatus { get; set; }

        public List<Tag> Tags { get; set; }

        public long? Expiry { get; set; }

        public string Cluster { get; set; }

        public string ResourceType { get; set; }

        public string CurrentContext { get; set; }

        public string Namespace { get; set; }

        public string BundleId { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Overrides Resource's Validate with an empty result and does not call base.Validate, so
        /// no base-class checks run through this call and no property is required.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
