/*
 * Holds a source and a destination IP as strings. Both are optional and unparsed, since Validate
 * returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpInfo, as Initialize-IpInfo2 builds it.</summary>
    public class IpInfo
    {
        public string DstIp { get; set; }

        public string SrcIp { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
