/*
 * Extends Resource with a controller's id, node IP, login, portal CA certificates and resource
 * fields. Validate requires ControllerId, NodeIp and Username.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AlbControllerInfo, as Initialize-AlbControllerInfo builds it.</summary>
    public class AlbControllerInfo : Resource
    {
        public string Description { get; set; }

        public string ControllerId { get; set; }

        public string ResourceType { get; set; }

        public string NodeIp { get; set; }

        /// <summary>
        /// Optional list; null or empty passes validation.
        /// </summary>
        public List<string> PortalCaCerts { get; set; }

        public int? Revision { get; set; }

        public string Username { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Password is not required, so an entry with only a user name and the other two required
        /// fields validates.
        /// </summary>
        public string Password { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Results follow the order ControllerId, NodeIp, Username; only ControllerId set gives
            // two results. base.Validate is not called, so inherited checks are skipped.
            if (ControllerId == null)
            {
                results.Add(new ValidationResult("Property 'ControllerId' is required for AlbControllerInfo."));
            }
            if (NodeIp == null)
            {
                results.Add(new ValidationResult("Property 'NodeIp' is required for AlbControllerInfo."));
            }
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for AlbControllerInfo."));
            }
            return results;
        }
    }
}
