/*
 * Carries the four strings for creating a vCenter server entry: cloud name, URL, credentials name
 * and name. Validate requires all four.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerVcenterServerCreationRequest, as Initialize-ALBControllerVcenterServerCreationRequest builds it.</summary>
    public class ALBControllerVcenterServerCreationRequest
    {
        public string CloudName { get; set; }

        /// <summary>
        /// Only checked for null; its format is not parsed here.
        /// </summary>
        public string VcenterUrl { get; set; }

        public string VcenterCredentialsName { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Results follow the order CloudName, VcenterUrl, VcenterCredentialsName, Name, and no
            // check stops the others. An object with only Name set yields three results; one with
            // all four null yields four.
            if (CloudName == null)
            {
                results.Add(new ValidationResult("Property 'CloudName' is required for ALBControllerVcenterServerCreationRequest."));
            }
            if (VcenterUrl == null)
            {
                results.Add(new ValidationResult("Property 'VcenterUrl' is required for ALBControllerVcenterServerCreationRequest."));
            }
            if (VcenterCredentialsName == null)
            {
                results.Add(new ValidationResult("Property 'VcenterCredentialsName' is required for ALBControllerVcenterServerCreationRequest."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for ALBControllerVcenterServerCreationRequest."));
            }
            return results;
        }
    }
}
