/*
 * SNAT variant holding a list of LBSnatIpElement entries; both the list and the inherited Type are
 * required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSnatIpPool, as Initialize-LBSnatIpPool builds it.</summary>
    public class LBSnatIpPool : LBSnatTranslation
    {
        public List<LBSnatIpElement> IpAddresses { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks only the list reference, so an empty list passes and each element's Validate
            // is not called. With both fields null, the IpAddresses message comes before the Type
            // message.
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for LBSnatIpPool."));
            }
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSnatIpPool."));
            }
            return results;
        }
    }
}
