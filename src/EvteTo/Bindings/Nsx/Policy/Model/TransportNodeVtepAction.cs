/*
 * Holds a single ActionType string and requires it to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeVtepAction, as Initialize-TransportNodeVtepAction builds it.</summary>
    public class TransportNodeVtepAction
    {
        public string ActionType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Any non-null string passes, including an empty one, since no set of allowed values
            // is enforced; null yields one message.
            if (ActionType == null)
            {
                results.Add(new ValidationResult("Property 'ActionType' is required for TransportNodeVtepAction."));
            }
            return results;
        }
    }
}
