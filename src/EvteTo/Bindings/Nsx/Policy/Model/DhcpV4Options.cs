/*
 * Bundles option 121 routes with other generic DHCP options. Validate returns an empty list and
 * does not call Option121.Validate, so a null StaticRoutes inside it goes unreported here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpV4Options, as Initialize-DhcpV4Options builds it.</summary>
    public class DhcpV4Options
    {
        public List<GenericDhcpOption> Others { get; set; }

        public DhcpOption121 Option121 { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
