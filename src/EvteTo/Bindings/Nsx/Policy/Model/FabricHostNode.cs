/*
 * Describes a host by its IP addresses, OS type and version, a Windows install location and a
 * login credential; Validate requires only the addresses and the OS type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FabricHostNode, as Initialize-FabricHostNode builds it.</summary>
    public class FabricHostNode
    {
        /// <summary>
        /// WINDOWS is the one named value; a null OsType means unset and fails Validate.
        /// </summary>
        public enum OsTypeEnum
        {
            WINDOWS
        }

        public List<string> IpAddresses { get; set; }

        public FabricHostNode.OsTypeEnum? OsType { get; set; }

        public string WindowsInstallLocation { get; set; }

        public string OsVersion { get; set; }

        public HostNodeLoginCredential HostCredential { get; set; }

        /// <summary>
        /// Collects a message for each of IpAddresses and OsType that is null, in that order;
        /// WindowsInstallLocation, OsVersion and HostCredential are never checked, and an empty
        /// address list passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for FabricHostNode."));
            }
            if (OsType == null)
            {
                results.Add(new ValidationResult("Property 'OsType' is required for FabricHostNode."));
            }
            return results;
        }
    }
}
