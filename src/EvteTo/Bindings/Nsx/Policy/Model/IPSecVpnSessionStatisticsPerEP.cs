/*
 * Base for per-enforcement-point session statistics; its only own member is an enum with one value
 * naming the NsxT subtype.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSessionStatisticsPerEP, named by the Initialize cmdlets.</summary>
    public class IPSecVpnSessionStatisticsPerEP : PolicyRuntimeInfoPerEP
    {
        public enum ResourceTypeEnum
        {
            IPSecVpnSessionStatisticsNsxT
        }
    }
}
