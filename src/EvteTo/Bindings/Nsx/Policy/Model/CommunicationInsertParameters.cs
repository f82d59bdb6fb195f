/*
 * Names an anchor path and whether to insert before or after it, with no required fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommunicationInsertParameters, as Initialize-CommunicationInsertParameters builds it.</summary>
    public class CommunicationInsertParameters
    {
        public enum OperationEnum
        {
            insert_before,
            insert_after
        }

        public string AnchorPath { get; set; }

        public CommunicationInsertParameters.OperationEnum? Operation { get; set; }

        /// <summary>
        /// Returns an empty list, so a missing AnchorPath or Operation is not reported.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
