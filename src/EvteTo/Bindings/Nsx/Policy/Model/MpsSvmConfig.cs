/*
 * Carries the SshKey string held in the SvmConfig property of MpsSvmDeploymentSpec.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MpsSvmConfig, as Initialize-MpsSvmConfig builds it.</summary>
    public class MpsSvmConfig
    {
        public string SshKey { get; set; }

        /// <summary>
        /// An empty string is not null, so it passes; only a null SshKey produces the single
        /// message.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SshKey == null)
            {
                results.Add(new ValidationResult("Property 'SshKey' is required for MpsSvmConfig."));
            }
            return results;
        }
    }
}
