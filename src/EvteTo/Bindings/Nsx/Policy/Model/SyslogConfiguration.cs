/*
 * Describes one syslog target: server, port, protocol, facilities, log level, message ids and
 * structured data. Validate requires only Server.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SyslogConfiguration, as Initialize-SyslogConfiguration builds it.</summary>
    public class SyslogConfiguration
    {
        public enum FacilityEnum
        {
        }

        public enum LogLevelEnum
        {
        }

        public enum ProtocolEnum
        {
        }

        public string Server { get; set; }

        public List<KeyValuePair> StructuredData { get; set; }

        /// <summary>
        /// Port is a string, so no numeric range is enforced here; any text, including an empty
        /// string, passes Validate.
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// Holds a list of facilities rather than a single value; null and empty lists both pass.
        /// </summary>
        public List<SyslogConfiguration.FacilityEnum> Facility { get; set; }

        public SyslogConfiguration.ProtocolEnum? Protocol { get; set; }

        public SyslogConfiguration.LogLevelEnum? LogLevel { get; set; }

        public string Name { get; set; }

        public List<string> MessageId { get; set; }

        /// <summary>
        /// Returns one message when Server is null; an empty server string counts as present.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Server == null)
            {
                results.Add(new ValidationResult("Property 'Server' is required for SyslogConfiguration."));
            }
            return results;
        }
    }
}
