/*
 * Holds a BFD profile path and a nullable enable flag, where null means the flag was not given;
 * Validate reports no errors for any combination.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ExternalGatewayBfdConfig, as Initialize-ExternalGatewayBfdConfig builds it.</summary>
    public class ExternalGatewayBfdConfig
    {
        public string BfdProfilePath { get; set; }

        public bool? Enable { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
