/*
 * Wraps the classless static routes of DHCP option 121, and Validate gives one result when the
 * StaticRoutes list is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpOption121, as Initialize-DhcpOption121 builds it.</summary>
    public class DhcpOption121
    {
        public List<ClasslessStaticRoute> StaticRoutes { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails: an empty route list is accepted, and the routes themselves are not
            // validated.
            if (StaticRoutes == null)
            {
                results.Add(new ValidationResult("Property 'StaticRoutes' is required for DhcpOption121."));
            }
            return results;
        }
    }
}
