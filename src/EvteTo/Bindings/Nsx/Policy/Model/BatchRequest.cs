/*
 * Groups BatchRequestItem entries with a nullable ContinueOnError flag. Validate returns an empty
 * list and does not call Validate on the items it holds.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BatchRequest, as Initialize-BatchRequest builds it.</summary>
    public class BatchRequest
    {
        public List<BatchRequestItem> Requests { get; set; }

        public bool? ContinueOnError { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
