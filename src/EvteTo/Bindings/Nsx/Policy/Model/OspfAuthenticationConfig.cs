/*
 * Holds OSPF authentication settings: a secret key, a mode of MD5 or SHA, and a key id. Validate
 * returns a new empty list, so no field is required, SecretKey included.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OspfAuthenticationConfig, as Initialize-OspfAuthenticationConfig builds it.</summary>
    public class OspfAuthenticationConfig
    {
        public enum ModeEnum
        {
            MD5,
            SHA
        }

        public string SecretKey { get; set; }

        public OspfAuthenticationConfig.ModeEnum? Mode { get; set; }

        public long? KeyId { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
