/*
 * Holds a next-hop IP address with an admin distance and a scope list; Validate returns a new
 * empty list, so even a null address passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RouterNexthop, as Initialize-RouterNexthop builds it.</summary>
    public class RouterNexthop
    {
        public List<string> Scope { get; set; }

        public int? AdminDistance { get; set; }

        public string IpAddress { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
