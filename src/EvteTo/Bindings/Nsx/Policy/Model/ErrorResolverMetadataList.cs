/*
 * Wraps a list of ErrorResolverMetadata, and Validate fails only when the list itself is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ErrorResolverMetadataList, as Initialize-ErrorResolverMetadataList builds it.</summary>
    public class ErrorResolverMetadataList
    {
        public List<ErrorResolverMetadata> Errors { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes. The entries' own required EntityId and ErrorId are not checked
            // from here.
            if (Errors == null)
            {
                results.Add(new ValidationResult("Property 'Errors' is required for ErrorResolverMetadataList."));
            }
            return results;
        }
    }
}
