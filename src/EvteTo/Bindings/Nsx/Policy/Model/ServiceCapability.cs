using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ServiceCapability, as Initialize-ServiceCapability builds it.</summary>
    public class ServiceCapability
    {
        public bool? NshLivenessSupportEnabled { get; set; }

        /// <summary>
        /// Always returns an empty list; NshLivenessSupportEnabled may stay null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
