/*
 * Configures a live trace with a source port path, a filter, an IPsec VPN config, a timeout and
 * the Actions to perform, plus common resource fields. Validate requires only Actions.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LiveTraceConfig, as Initialize-LiveTraceConfig builds it.</summary>
    public class LiveTraceConfig
    {
        public string Description { get; set; }

        public bool? IsTransient { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public PolicyLiveTraceIpsecVpnConfig IpsecVpnConfig { get; set; }

        public PolicyLiveTraceActionConfig Actions { get; set; }

        /// <summary>
        /// The timeout is a long and is not checked, so zero or negative values pass Validate.
        /// </summary>
        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// VarFilter is not validated here even when set; LiveTraceFilterData has its own Validate,
        /// which requires ResourceType.
        /// </summary>
        public LiveTraceFilterData VarFilter { get; set; }

        public string SrcPortPath { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns one result if Actions is null; no nested object is validated here, Actions
        /// included.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Actions == null)
            {
                results.Add(new ValidationResult("Property 'Actions' is required for LiveTraceConfig."));
            }
            return results;
        }
    }
}
