/*
 * Ties an error id to the entity it concerns, with optional system and user metadata, and Validate
 * requires EntityId and ErrorId.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ErrorResolverMetadata, as Initialize-ErrorResolverMetadata builds it.</summary>
    public class ErrorResolverMetadata
    {
        public string EntityId { get; set; }

        public long? ErrorId { get; set; }

        public ErrorResolverSystemMetadata SystemMetadata { get; set; }

        public ErrorResolverUserMetadata UserMetadata { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty EntityId or an ErrorId of 0 passes. The nested metadata
            // objects are not checked, and with both required values unset two results are
            // returned.
            if (EntityId == null)
            {
                results.Add(new ValidationResult("Property 'EntityId' is required for ErrorResolverMetadata."));
            }
            if (ErrorId == null)
            {
                results.Add(new ValidationResult("Property 'ErrorId' is required for ErrorResolverMetadata."));
            }
            return results;
        }
    }
}
