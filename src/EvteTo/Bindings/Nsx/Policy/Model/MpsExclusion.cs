/*
 * Describes an exclusion entry: a list of strings whose kind is chosen by ExclusionType, alongside
 * the usual policy-resource fields. Validate reports which of its three required members are
 * missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsExclusion, as Initialize-MpsExclusion builds it.</summary>
    public class MpsExclusion
    {
        /// <summary>
        /// Nested, so its values are written as MpsExclusion.ExclusionTypeEnum.PATH and so on.
        /// Because the property that uses it is nullable, an unset kind stays null and is not
        /// confused with PATH, the enum's zero value.
        /// </summary>
        public enum ExclusionTypeEnum
        {
            PATH,
            PROCESS,
            EXTENSION
        }

        public enum OsTypeEnum
        {
        }

        public string Description { get; set; }

        public List<string> Exclusions { get; set; }

        public SelfResourceLink Self { get; set; }

        public MpsExclusion.OsTypeEnum? OsType { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public MpsExclusion.ExclusionTypeEnum? ExclusionType { get; set; }

        public string Id { get; set; }

        public bool? IsGlobal { get; set; }

        /// <summary>
        /// Only nulls are reported, so an empty Exclusions list still passes. With all three unset,
        /// three messages come back in the order Exclusions, OsType, ExclusionType.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Exclusions == null)
            {
                results.Add(new ValidationResult("Property 'Exclusions' is required for MpsExclusion."));
            }
            if (OsType == null)
            {
                results.Add(new ValidationResult("Property 'OsType' is required for MpsExclusion."));
            }
            if (ExclusionType == null)
            {
                results.Add(new ValidationResult("Property 'ExclusionType' is required for MpsExclusion."));
            }
            return results;
        }
    }
}
