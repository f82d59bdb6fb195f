/*
 * Describes one server in a pool by address, port, weight, connection cap, backup flag and admin
 * state. Validate requires only IpAddress.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolMember, as Initialize-LBPoolMember builds it.</summary>
    public class LBPoolMember
    {
        public enum AdminStateEnum
        {
            DISABLED,
            enabled
        }

        /// <summary>
        /// Port is a string, so Validate does not check its format or range.
        /// </summary>
        public string Port { get; set; }

        public string DisplayName { get; set; }

        public string IpAddress { get; set; }

        public bool? BackupMember { get; set; }

        public LBPoolMember.AdminStateEnum? AdminState { get; set; }

        public long? Weight { get; set; }

        public long? MaxConcurrentConnections { get; set; }

        /// <summary>
        /// Returns one message when IpAddress is null and an empty list otherwise.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for LBPoolMember."));
            }
            return results;
        }
    }
}
