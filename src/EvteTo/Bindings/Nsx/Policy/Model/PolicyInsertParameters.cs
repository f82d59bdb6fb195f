/*
 * Pairs an AnchorPath string with a nullable Operation enum. Validate always returns a new empty
 * list, so neither is required and AnchorPath is not checked against Operation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyInsertParameters, as Initialize-PolicyInsertParameters builds it.</summary>
    public class PolicyInsertParameters
    {
        public enum OperationEnum
        {
        }

        public string AnchorPath { get; set; }

        public PolicyInsertParameters.OperationEnum? Operation { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
