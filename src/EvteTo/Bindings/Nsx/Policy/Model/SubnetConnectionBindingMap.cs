/*
 * Describes a binding of a subnet path to a VLAN tag, alongside the common policy resource fields.
 * Validate reports the two fields it requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SubnetConnectionBindingMap, as Initialize-SubnetConnectionBindingMap builds it.</summary>
    public class SubnetConnectionBindingMap
    {
        /// <summary>
        /// Nullable so that an unset tag can be told apart from 0; Validate treats null as missing.
        /// </summary>
        public long? VlanTrafficTag { get; set; }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string SubnetPath { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Runs both checks independently and returns every failure. With VlanTrafficTag and
        /// SubnetPath both null, the list holds two messages, the tag message first. Only null is
        /// tested, so a tag of 0 or an empty path passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VlanTrafficTag == null)
            {
                results.Add(new ValidationResult("Property 'VlanTrafficTag' is required for SubnetConnectionBindingMap."));
            }
            if (SubnetPath == null)
            {
                results.Add(new ValidationResult("Property 'SubnetPath' is required for SubnetConnectionBindingMap."));
            }
            return results;
        }
    }
}
