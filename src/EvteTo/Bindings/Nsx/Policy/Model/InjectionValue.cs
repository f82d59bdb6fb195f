/*
 * Carries a single resource type drawn from an enum with one member, and Validate requires that
 * type to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>InjectionValue, as Initialize-InjectionValue builds it.</summary>
    public class InjectionValue
    {
        public enum ResourceTypeEnum
        {
            UnaryOperationBasedInjectionValue
        }

        /// <summary>
        /// A nullable enum, so an unset type can be reported; with the only member set, Validate
        /// returns an empty list.
        /// </summary>
        public InjectionValue.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for InjectionValue."));
            }
            return results;
        }
    }
}
