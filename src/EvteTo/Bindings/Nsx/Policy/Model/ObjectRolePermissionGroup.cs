/*
 * Pairs a role name and a path prefix with an allow or deny operation and with flags for disabling
 * the rule or its inheritance, beside the common resource fields. Validate requires the role name
 * and the path prefix.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ObjectRolePermissionGroup, as Initialize-ObjectRolePermissionGroup builds it.</summary>
    public class ObjectRolePermissionGroup
    {
        /// <summary>
        /// The members are lowercase, so Operation.ToString() gives allow or deny. An unset
        /// Operation stays null rather than becoming allow, the zero value.
        /// </summary>
        public enum OperationEnum
        {
            allow,
            deny
        }

        public string Description { get; set; }

        public string ResourceType { get; set; }

        public SelfResourceLink Self { get; set; }

        public ObjectRolePermissionGroup.OperationEnum? Operation { get; set; }

        public bool? RuleDisabled { get; set; }

        public string RoleName { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public string PathPrefix { get; set; }

        public bool? InheritanceDisabled { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Operation and the two flags are optional. Only a null RoleName or PathPrefix is
        /// reported, with one message each, in that order.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RoleName == null)
            {
                results.Add(new ValidationResult("Property 'RoleName' is required for ObjectRolePermissionGroup."));
            }
            if (PathPrefix == null)
            {
                results.Add(new ValidationResult("Property 'PathPrefix' is required for ObjectRolePermissionGroup."));
            }
            return results;
        }
    }
}
