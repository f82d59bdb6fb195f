/*
 * Status subclass with an alarm and a ResourceType taken from the enum in L2VPNSessionStatusPerEP.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionStatusNsxT, as Initialize-L2VPNSessionStatusNsxT builds it.</summary>
    public class L2VPNSessionStatusNsxT : L2VPNSessionStatusPerEP
    {
        /// <summary>
        /// Alarm is optional. Validate ignores it and does not check its contents.
        /// </summary>
        public PolicyRuntimeAlarm Alarm { get; set; }

        public L2VPNSessionStatusPerEP.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Flags only a null ResourceType. Because the enum has one member, any value that is set
        /// is L2VPNSessionStatusNsxT.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for L2VPNSessionStatusNsxT."));
            }
            return results;
        }
    }
}
