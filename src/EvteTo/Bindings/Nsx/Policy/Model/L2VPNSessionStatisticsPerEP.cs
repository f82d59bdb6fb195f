/*
 * Base type with no properties. Its nested enum's single member names the NsxT statistics
 * subclass, and its overridable Validate returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionStatisticsPerEP, named by the Initialize cmdlets.</summary>
    public class L2VPNSessionStatisticsPerEP
    {
        public enum ResourceTypeEnum
        {
            L2VPNSessionStatisticsNsxT
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
