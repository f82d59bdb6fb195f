/*
 * Holds an optional admin SSH key and admin password. Validate has nothing to require and always
 * returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerNodeUserSettings, as Initialize-ALBControllerNodeUserSettings builds it.</summary>
    public class ALBControllerNodeUserSettings
    {
        public string AdminSshKey { get; set; }

        public string AdminPassword { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
