/*
 * Describes a role binding with identity source, per-path roles, tags and revision data; Validate
 * returns a new empty list, so none of these properties is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RoleBinding, as Initialize-RoleBinding builds it.</summary>
    public class RoleBinding
    {
        /// <summary>
        /// Only automatic is defined; IdentitySourceType is nullable, so leaving it unset is a
        /// state distinct from automatic.
        /// </summary>
        public enum IdentitySourceTypeEnum
        {
            automatic
        }

        public string Description { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public string IdentitySourceId { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// The RolesForPath entries are not validated here, so a missing Path or Roles inside them
        /// goes unreported by this Validate.
        /// </summary>
        public List<RolesForPath> RolesForPaths { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public bool? ReadRolesForPaths { get; set; }

        public RoleBinding.IdentitySourceTypeEnum? IdentitySourceType { get; set; }

        public List<Tag> Tags { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
