/*
 * Base type that holds only a one-member enum, naming L2VPNSessionStatusNsxT, and a virtual
 * Validate that returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionStatusPerEP, named by the Initialize cmdlets.</summary>
    public class L2VPNSessionStatusPerEP
    {
        public enum ResourceTypeEnum
        {
            L2VPNSessionStatusNsxT
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
