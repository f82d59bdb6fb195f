/*
 * Carries three nullable flags, a name prefix and three required strings for a cloud creation
 * request. Validate reports each required string that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerCloudCreationRequest, as Initialize-ALBControllerCloudCreationRequest builds it.</summary>
    public class ALBControllerCloudCreationRequest
    {
        /// <summary>
        /// The three flags are bool?, so unset differs from false. Validate checks none of them.
        /// </summary>
        public bool? VerifyCertificate { get; set; }

        public bool? OnboardAviIntoNsx { get; set; }

        public bool? VpcMode { get; set; }

        public string NsxtFqdn { get; set; }

        public string ObjNamePrefix { get; set; }

        public string Name { get; set; }

        public string NsxtCredentialsName { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Results follow the order NsxtFqdn, Name, NsxtCredentialsName. For example, a request
            // with only Name set returns two results: NsxtFqdn, then NsxtCredentialsName.
            if (NsxtFqdn == null)
            {
                results.Add(new ValidationResult("Property 'NsxtFqdn' is required for ALBControllerCloudCreationRequest."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for ALBControllerCloudCreationRequest."));
            }
            if (NsxtCredentialsName == null)
            {
                results.Add(new ValidationResult("Property 'NsxtCredentialsName' is required for ALBControllerCloudCreationRequest."));
            }
            return results;
        }
    }
}
