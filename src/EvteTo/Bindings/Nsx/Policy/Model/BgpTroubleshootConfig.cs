/*
 * Holds three nullable diagnostic switches, for BFD control packets, BGP sessions and the system,
 * along with naming, tag, child and revision fields. Validate returns an empty list, so an object
 * with every switch null still passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpTroubleshootConfig, as Initialize-BgpTroubleshootConfig builds it.</summary>
    public class BgpTroubleshootConfig
    {
        public string Description { get; set; }

        public bool? BfdControlPktDiagnostics { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? BgpSessionDiagnostics { get; set; }

        public string ResourceType { get; set; }

        public bool? SystemDiagnostics { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
