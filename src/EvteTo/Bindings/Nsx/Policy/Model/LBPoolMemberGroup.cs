/*
 * Describes pool members taken from a group by path, with an optional port, a cap on the IP list
 * size, an IP revision filter and settings for individual members. Validate requires only
 * GroupPath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolMemberGroup, as Initialize-LBPoolMemberGroup builds it.</summary>
    public class LBPoolMemberGroup
    {
        public enum IpRevisionFilterEnum
        {
        }

        public List<PoolMemberSetting> CustomizedMembers { get; set; }

        public LBPoolMemberGroup.IpRevisionFilterEnum? IpRevisionFilter { get; set; }

        /// <summary>
        /// A nullable int that Validate never checks, so any value, including a negative one,
        /// passes.
        /// </summary>
        public int? Port { get; set; }

        public ulong? MaxIpListSize { get; set; }

        public string GroupPath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GroupPath == null)
            {
                results.Add(new ValidationResult("Property 'GroupPath' is required for LBPoolMemberGroup."));
            }
            return results;
        }
    }
}
