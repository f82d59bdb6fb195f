/*
 * Wraps one SubnetConnectionBindingMap as a child policy configuration resource, with Validate
 * checking that the binding map has been supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSubnetConnectionBindingMap, as Initialize-ChildSubnetConnectionBindingMap builds it.</summary>
    public class ChildSubnetConnectionBindingMap : ChildPolicyConfigResource
    {
        public SubnetConnectionBindingMap SubnetConnectionBindingMap { get; set; }

        /// <summary>
        /// Returns one required-property result when SubnetConnectionBindingMap is null and an
        /// empty list when it is set. The binding map's own members are left unvalidated by this
        /// override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SubnetConnectionBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'SubnetConnectionBindingMap' is required for ChildSubnetConnectionBindingMap."));
            }
            return results;
        }
    }
}
