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
    /// Cmdlet Initialize-ChildTlsProfile. It writes one ChildTlsProfile object for each record it
    /// processes. ConfirmImpact.None keeps PowerShell from ever asking for confirmation.
    /// </summary>
    [OutputType(typeof(ChildTlsProfile))]
    [Cmdlet("Initialize", "ChildTlsProfile", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeChildTlsProfile : PSCmdlet
    {
        /// <summary>
        /// Each value field has a Specified flag that its setter sets to true. This distinguishes a
        /// parameter that was never passed from one passed with a default, for example Revision 0
        /// or MarkedForDelete false. A flag changes only when PowerShell binds that parameter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private TlsProfile _TlsProfile;
        private bool _TlsProfileSpecified;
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

        /// <summary>
        /// This is the one mandatory parameter. A missing value causes a prompt, or a binding
        /// failure, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TlsProfile TlsProfile { get { return _TlsProfile; } set { _TlsProfile = value; _TlsProfileSpecified = true; }}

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
        /// Runs once for each pipeline record. It emits the object only if validation is clean.
        /// Otherwise it writes all errors and then throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTlsProfile");
            var output = new ChildTlsProfile();
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                output.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                output.RequestParameter = RequestParameter;
            }
            if (_TlsProfileSpecified) {
                output.TlsProfile = TlsProfile;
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
            // Both null and an empty result mean the object passed.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> result = output.Validate();
            if ((result != null) && result.Any()) {
                foreach (var error in result) {
                    // Each validation problem becomes its own non-terminating InvalidArgument
                    // error, so all of them reach the caller. The result is passed as the target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // Thrown only after every error is written. It terminates the cmdlet, so the
                // object that failed validation is never output.
                throw new ArgumentException();
            }

            // This is reached only when validation returned no errors.
            WriteObject(output);
        }
    }
}
