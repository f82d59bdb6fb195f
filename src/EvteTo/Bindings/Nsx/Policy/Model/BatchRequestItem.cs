/*
 * Represents one request in a batch: a method, a target Uri and an untyped Body object. Validate
 * checks Method and then Uri and adds a message for each one that is null, so an item missing both
 * gives two messages in that order; Body may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BatchRequestItem, as Initialize-BatchRequestItem builds it.</summary>
    public class BatchRequestItem
    {
        public enum MethodEnum
        {
        }

        public BatchRequestItem.MethodEnum? Method { get; set; }

        public string Uri { get; set; }

        public object Body { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Method == null)
            {
                results.Add(new ValidationResult("Property 'Method' is required for BatchRequestItem."));
            }
            if (Uri == null)
            {
                results.Add(new ValidationResult("Property 'Uri' is required for BatchRequestItem."));
            }
            return results;
        }
    }
}
