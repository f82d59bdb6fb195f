/*
 * Holds one path string naming an allocated external IP; Validate returns an empty list, so the
 * path may be null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ExternalAddressBinding, as Initialize-ExternalAddressBinding builds it.</summary>
    public class ExternalAddressBinding
    {
        public string AllocatedExternalIpPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
