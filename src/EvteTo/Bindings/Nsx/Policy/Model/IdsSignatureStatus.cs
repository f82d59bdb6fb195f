using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSignatureStatus, named by the Initialize cmdlets.</summary>
    public class IdsSignatureStatus
    {
        /// <summary>
        /// No properties are declared here, so this always returns an empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
