/*
 * Holds the CLI, audit and root login strings for an edge transport node as plain settable
 * properties.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNodeCredential, as Initialize-PolicyEdgeTransportNodeCredential builds it.</summary>
    public class PolicyEdgeTransportNodeCredential
    {
        public string AuditUsername { get; set; }

        public string RootPassword { get; set; }

        public string AuditPassword { get; set; }

        public string CliPassword { get; set; }

        public string CliUsername { get; set; }

        /// <summary>
        /// Returns a new empty list, so any credential field may be null and none is checked for
        /// form.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
