/*
 * Holds the auto-SNAT IP block and a nullable default SNAT switch. Validate accepts any values and
 * returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcNatConfig, as Initialize-VpcNatConfig builds it.</summary>
    public class VpcNatConfig
    {
        public string AutoSnatIpBlock { get; set; }

        public bool? EnableDefaultSnat { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
