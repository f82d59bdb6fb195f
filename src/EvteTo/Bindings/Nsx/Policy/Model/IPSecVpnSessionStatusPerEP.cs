/*
 * Base for per-enforcement-point session status; its only own member is an enum whose one value
 * names the NsxT subtype.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSessionStatusPerEP, named by the Initialize cmdlets.</summary>
    public class IPSecVpnSessionStatusPerEP : PolicyRuntimeInfoPerEP
    {
        public enum ResourceTypeEnum
        {
            IPSecVpnSessionStatusNsxT
        }
    }
}
