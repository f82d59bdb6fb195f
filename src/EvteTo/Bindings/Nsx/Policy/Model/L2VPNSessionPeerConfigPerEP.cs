/*
 * Base type whose nested enum has one member, L2VPNSessionPeerConfigNsxT, naming its subclass. It
 * declares no properties, and its virtual Validate returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VPNSessionPeerConfigPerEP, named by the Initialize cmdlets.</summary>
    public class L2VPNSessionPeerConfigPerEP
    {
        public enum ResourceTypeEnum
        {
            L2VPNSessionPeerConfigNsxT
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
