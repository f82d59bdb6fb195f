/*
 * Holds a list of ErrorResolverUserInputData. Validate always returns an empty list and does not
 * check the list or its entries.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ErrorResolverUserMetadata, as Initialize-ErrorResolverUserMetadata builds it.</summary>
    public class ErrorResolverUserMetadata
    {
        public List<ErrorResolverUserInputData> UserInputList { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
