/*
 * Service object holding a mode, a hub toggle and encapsulation IP pool strings, next to
 * description, tag, child and revision fields. Validate requires nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNService, as Initialize-L2VPNService builds it.</summary>
    public class L2VPNService
    {
        public enum ModeEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// EnableHub is a nullable bool, so unset, true and false are three distinct states.
        /// </summary>
        public bool? EnableHub { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public L2VPNService.ModeEnum? Mode { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// EncapIpPool is a list of strings, and no format check is applied to them here.
        /// </summary>
        public List<string> EncapIpPool { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
