/*
 * Remote-MAC subclass that adds an alarm and a ResourceType taken from the one-member enum in
 * L2VpnSessionRemoteMacPerEP.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnSessionRemoteMacNsxT, as Initialize-L2VpnSessionRemoteMacNsxT builds it.</summary>
    public class L2VpnSessionRemoteMacNsxT : L2VpnSessionRemoteMacPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public L2VpnSessionRemoteMacPerEP.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Requires ResourceType and leaves Alarm optional. It does not call the base Validate,
        /// which returns an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VpnSessionRemoteMacNsxT."));
            }
            return results;
        }
    }
}
