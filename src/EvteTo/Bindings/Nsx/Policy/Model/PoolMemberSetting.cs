/*
 * Describes one pool member, with its address, port, weight and admin state. IpAddress is the only
 * required field.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PoolMemberSetting, as Initialize-PoolMemberSetting builds it.</summary>
    public class PoolMemberSetting
    {
        public enum AdminStateEnum
        {
        }

        /// <summary>
        /// Port is held as a string, so no numeric range is enforced here.
        /// </summary>
        public string Port { get; set; }

        public string DisplayName { get; set; }

        public string IpAddress { get; set; }

        public long? Weight { get; set; }

        public PoolMemberSetting.AdminStateEnum? AdminState { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty or malformed address string passes.
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for PoolMemberSetting."));
            }
            return results;
        }
    }
}
