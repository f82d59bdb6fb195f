/*
 * Carries two path strings, IntentPath and SitePath. Both may be null, since Validate returns a
 * new empty list without checking either.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OverrideListRequestParameters, as Initialize-OverrideListRequestParameters builds it.</summary>
    public class OverrideListRequestParameters
    {
        public string IntentPath { get; set; }

        public string SitePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
