/*
 * Holds a single optional string Value. Validate always returns an empty list, so a null or empty
 * Value is accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ErrorResolverSystemMetadata, as Initialize-ErrorResolverSystemMetadata builds it.</summary>
    public class ErrorResolverSystemMetadata
    {
        public string Value { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
