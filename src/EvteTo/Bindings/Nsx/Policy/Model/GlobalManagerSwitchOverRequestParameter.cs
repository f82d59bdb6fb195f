/*
 * Carries a single optional Force flag for a global manager switch-over request, and Validate
 * accepts null, true and false alike.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GlobalManagerSwitchOverRequestParameter, as Initialize-GlobalManagerSwitchOverRequestParameter builds it.</summary>
    public class GlobalManagerSwitchOverRequestParameter
    {
        public bool? Force { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
