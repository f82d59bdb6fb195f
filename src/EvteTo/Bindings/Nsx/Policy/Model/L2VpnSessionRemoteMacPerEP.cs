/*
 * Base type with no properties. Its enum's single member names L2VpnSessionRemoteMacNsxT, and its
 * virtual Validate returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>L2VpnSessionRemoteMacPerEP, named by the Initialize cmdlets.</summary>
    public class L2VpnSessionRemoteMacPerEP
    {
        public enum ResourceTypeEnum
        {
            L2VpnSessionRemoteMacNsxT
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
