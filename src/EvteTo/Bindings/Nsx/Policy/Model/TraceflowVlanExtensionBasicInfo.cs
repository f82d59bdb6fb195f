/*
 * Carries an optional SourceNetworkType as a nullable nested enum. Validate checks nothing and
 * returns a new empty list, so an unset value passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowVlanExtensionBasicInfo, as Initialize-TraceflowVlanExtensionBasicInfo builds it.</summary>
    public class TraceflowVlanExtensionBasicInfo
    {
        public enum SourceNetworkTypeEnum
        {
        }

        public TraceflowVlanExtensionBasicInfo.SourceNetworkTypeEnum? SourceNetworkType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
