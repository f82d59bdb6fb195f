/*
 * Describes a directory group resource identified by domain, distinguished name, object GUID and
 * secure ID. Validate checks six required properties in their declared order, adds one result for
 * each that is null, and does not call base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryAdGroup, as Initialize-DirectoryAdGroup builds it.</summary>
    public class DirectoryAdGroup : Resource
    {
        public string Description { get; set; }

        public string DomainName { get; set; }

        public string DistinguishedName { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// ObjectGuid is held as a string and checked only for null, not for GUID format.
        /// </summary>
        public string ObjectGuid { get; set; }

        public string DomainId { get; set; }

        /// <summary>
        /// DomainSyncNodeId is not among the required properties, so null passes.
        /// </summary>
        public string DomainSyncNodeId { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public bool? IsGlobal { get; set; }

        public List<Tag> Tags { get; set; }

        public string SecureId { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // All six checks always run, so a group with none of them set yields six results, one
            // per property, with DomainName first and SecureId last.
            if (DomainName == null)
            {
                results.Add(new ValidationResult("Property 'DomainName' is required for DirectoryAdGroup."));
            }
            if (DistinguishedName == null)
            {
                results.Add(new ValidationResult("Property 'DistinguishedName' is required for DirectoryAdGroup."));
            }
            if (ObjectGuid == null)
            {
                results.Add(new ValidationResult("Property 'ObjectGuid' is required for DirectoryAdGroup."));
            }
            if (DomainId == null)
            {
                results.Add(new ValidationResult("Property 'DomainId' is required for DirectoryAdGroup."));
            }
            // IsGlobal is a nullable bool, so false passes and only an unset value fails.
            if (IsGlobal == null)
            {
                results.Add(new ValidationResult("Property 'IsGlobal' is required for DirectoryAdGroup."));
            }
            if (SecureId == null)
            {
                results.Add(new ValidationResult("Property 'SecureId' is required for DirectoryAdGroup."));
            }
            return results;
        }
    }
}
