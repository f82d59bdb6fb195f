using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.ComponentModel;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet Initialize-ChildTlsPolicy. It writes one ChildTlsPolicy object for each record it
    /// processes. ConfirmImpact.None means no confirmation prompt is ever shown.
    /// </summary>
    [OutputType(typeof(ChildTlsPolicy))]
    [Cmdlet("Initialize", "ChildTlsPolicy", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeChildTlsPolicy : PSCmdlet
    {
        /// <summary>
        /// The setters set a Specified flag next to each value. This records whether a parameter
        /// was passed at all, as distinct from holding a default like Revision 0 or MarkForOverride
        /// false. The flags stay false for parameters that are not bound.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        private TlsPolicy _TlsPolicy;
        private bool _TlsPolicySpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; }}

        /// <summary>
        /// By default, the NSX policy framework will return an error if the value of the `_revision` property in the request does not match with the corresponding value of the object being modified. Setting the optional `mark_for_override` parameter to `true` instructs the framework to bypass version check and proceed with the configuration create or update specified in the payload. <p></p>In addition, if an object has been programmatically or indirectly modified after the last GET on the object, the framework preserves the user intended configuration by marking the attributes changed by user explicitly with `_overridden` property set to `true`.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride { get { return _MarkForOverride; } set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }}

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter { get { return _RequestParameter; } set { _RequestParameter = value; _RequestParameterSpecified = true; }}

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; }}

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; }}

        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute can be used for resource synchronization between client and server.This attribute is deprecated, but put back in response in NSX 4.1.2 release to support upgrade from 3.2.x to 4.1.2 without NAPP config merge failure. It will be removed again later.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; }}

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; }}

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; }}

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; }}

        /// <summary>
        /// Intent objects are not directly deleted from the system when a delete operation is triggered on them. They are only marked for deletion and only purged from the system after all realized entities (which may be a different type from their intent counterpart) are deleted.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete { get { return _MarkedForDelete; } set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }}

        /// <summary>
        /// Mandatory, so PowerShell asks for this value, or fails binding, before ProcessRecord is
        /// called.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TlsPolicy TlsPolicy { get { return _TlsPolicy; } set { _TlsPolicy = value; _TlsPolicySpecified = true; }}


        /// <summary>
        /// Runs for each pipeline record. If validation finds problems, all of them are written and
        /// a terminating error follows. Otherwise one object is written.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTlsPolicy");
            var output = new ChildTlsPolicy();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                output.MarkedForDelete = MarkedForDelete;
            }
            if (_TlsPolicySpecified) {
                output.TlsPolicy = TlsPolicy;
            }
            // A null or empty sequence means there are no errors.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> result = output.Validate();
            if ((result != null) && result.Any()) {
                foreach (var error in result) {
                    // Errors are written one by one as non-terminating, so a single call shows
                    // every problem. The validation result is the target object of each record.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw follows the loop so that all messages are already out. It then ends
                // the cmdlet, keeping the invalid object off the pipeline.
                throw new ArgumentException();
            }

            // This is reached only after validation returned nothing or an empty result.
            WriteObject(output);
        }
    }
}
