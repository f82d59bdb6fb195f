/*
 * Holds one optional switch for duplicate IP detection. Validate always returns an empty list, so
 * an unset switch (null) is accepted.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DuplicateIPDetectionOptions, as Initialize-DuplicateIPDetectionOptions builds it.</summary>
    public class DuplicateIPDetectionOptions
    {
        public bool? DuplicateIpDetectionEnabled { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
