/*
 * Describes how to deploy a service VM (host type, versions, form factor, OVF location and name),
 * and Validate requires the host type and the OVF URL.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SVMDeploymentSpec, as Initialize-SVMDeploymentSpec builds it.</summary>
    public class SVMDeploymentSpec
    {
        public enum HostTypeEnum
        {
        }

        public enum ServiceFormFactorEnum
        {
        }

        public SVMDeploymentSpec.HostTypeEnum? HostType { get; set; }

        public string SvmVersion { get; set; }

        public string MinHostVersion { get; set; }

        public SVMDeploymentSpec.ServiceFormFactorEnum? ServiceFormFactor { get; set; }

        public string OvfUrl { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The checks are independent, so a new instance yields two results, HostType first;
            // SvmVersion, MinHostVersion, ServiceFormFactor and Name may all stay null, and the
            // URL string is not parsed.
            if (HostType == null)
            {
                results.Add(new ValidationResult("Property 'HostType' is required for SVMDeploymentSpec."));
            }
            if (OvfUrl == null)
            {
                results.Add(new ValidationResult("Property 'OvfUrl' is required for SVMDeploymentSpec."));
            }
            return results;
        }
    }
}
