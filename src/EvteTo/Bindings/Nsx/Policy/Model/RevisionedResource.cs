/*
 * Holds an optional revision number and Self link; Validate returns a new empty list, so a null
 * Revision passes like any other value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RevisionedResource, as Initialize-RevisionedResource builds it.</summary>
    public class RevisionedResource
    {
        public int? Revision { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
