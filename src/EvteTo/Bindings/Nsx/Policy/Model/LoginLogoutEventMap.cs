/*
 * Records one login or logout event with its source, type, time, user name, domain name and IP
 * address. All six properties are required, and Validate reports every missing one.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LoginLogoutEventMap, as Initialize-LoginLogoutEventMap builds it.</summary>
    public class LoginLogoutEventMap
    {
        public enum EventSourceEnum
        {
        }

        public enum EventTypeEnum
        {
        }

        public LoginLogoutEventMap.EventSourceEnum? EventSource { get; set; }

        public string UserName { get; set; }

        public string DomainName { get; set; }

        public LoginLogoutEventMap.EventTypeEnum? EventType { get; set; }

        /// <summary>
        /// EventTime is a long with no range check; this class does not fix its unit, and zero
        /// passes Validate.
        /// </summary>
        public long? EventTime { get; set; }

        /// <summary>
        /// The address is stored as a string and not parsed, so any non-null text passes Validate.
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// Tests the six properties in declaration order and adds one result for each null, so an
        /// empty instance yields six results and a complete one yields none. The checks do not stop
        /// at the first failure, so a caller can show every problem at once.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EventSource == null)
            {
                results.Add(new ValidationResult("Property 'EventSource' is required for LoginLogoutEventMap."));
            }
            if (UserName == null)
            {
                results.Add(new ValidationResult("Property 'UserName' is required for LoginLogoutEventMap."));
            }
            if (DomainName == null)
            {
                results.Add(new ValidationResult("Property 'DomainName' is required for LoginLogoutEventMap."));
            }
            if (EventType == null)
            {
                results.Add(new ValidationResult("Property 'EventType' is required for LoginLogoutEventMap."));
            }
            if (EventTime == null)
            {
                results.Add(new ValidationResult("Property 'EventTime' is required for LoginLogoutEventMap."));
            }
            if (IpAddress == null)
            {
                results.Add(new ValidationResult("Property 'IpAddress' is required for LoginLogoutEventMap."));
            }
            return results;
        }
    }
}
