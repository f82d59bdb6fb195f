/*
 * Holds an ARP header's operation code and its source and destination IP strings; only the
 * operation code is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ArpHeader, as Initialize-ArpHeader builds it.</summary>
    public class ArpHeader
    {
        public enum OpCodeEnum
        {
        }

        public ArpHeader.OpCodeEnum? OpCode { get; set; }

        public string DstIp { get; set; }

        public string SrcIp { get; set; }

        /// <summary>
        /// Adds one message when OpCode is null; the IP strings may be null or empty and still
        /// pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OpCode == null)
            {
                results.Add(new ValidationResult("Property 'OpCode' is required for ArpHeader."));
            }
            return results;
        }
    }
}
