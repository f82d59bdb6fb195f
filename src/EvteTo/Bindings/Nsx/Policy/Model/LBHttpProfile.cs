/*
 * HTTP application profile: header and body size limits, idle and response timeouts, keep-alive,
 * buffering, NTLM, X-Forwarded-For handling and redirect settings, plus common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBHttpProfile, as Initialize-LBHttpProfile builds it.</summary>
    public class LBHttpProfile
    {
        public enum XForwardedForEnum
        {
        }

        public long? RequestHeaderSize { get; set; }

        public LBHttpProfile.XForwardedForEnum? XForwardedFor { get; set; }

        public int? Revision { get; set; }

        public string ResourceType { get; set; }

        public List<Tag> Tags { get; set; }

        public long? ResponseHeaderSize { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// This flag and HttpRedirectTo are separate members, and Validate never checks whether
        /// one, both or neither is set.
        /// </summary>
        public bool? HttpRedirectToHttps { get; set; }

        public long? ResponseTimeout { get; set; }

        public SelfResourceLink Self { get; set; }

        public long? IdleTimeout { get; set; }

        public bool? ServerKeepAlive { get; set; }

        public bool? ResponseBuffering { get; set; }

        public string Description { get; set; }

        public string HttpRedirectTo { get; set; }

        public bool? Ntlm { get; set; }

        public long? RequestBodySize { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list on every call, so the size limits and timeouts go unchecked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
