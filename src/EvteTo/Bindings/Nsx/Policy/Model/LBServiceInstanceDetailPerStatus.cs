/*
 * Groups instance details under one status, with an instance number and a list of
 * LBServiceInstanceDetail entries; Validate returns a new empty list and checks nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceInstanceDetailPerStatus, as Initialize-LBServiceInstanceDetailPerStatus builds it.</summary>
    public class LBServiceInstanceDetailPerStatus
    {
        /// <summary>
        /// Five fixed states; Status is nullable, so null means no state was set.
        /// </summary>
        public enum StatusEnum
        {
            UP,
            DOWN,
            ERROR,
            UNAVAILABLE,
            UNKNOWN
        }

        public LBServiceInstanceDetailPerStatus.StatusEnum? Status { get; set; }

        public long? InstanceNumber { get; set; }

        public List<LBServiceInstanceDetail> InstanceDetails { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
