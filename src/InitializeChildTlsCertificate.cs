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
    /// Cmdlet Initialize-ChildTlsCertificate. It writes one ChildTlsCertificate object for each
    /// record it processes. ConfirmImpact.None means PowerShell never asks for confirmation,
    /// because nothing outside the session is changed.
    /// </summary>
    [OutputType(typeof(ChildTlsCertificate))]
    [Cmdlet("Initialize", "ChildTlsCertificate", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeChildTlsCertificate : PSCmdlet
    {
        /// <summary>
        /// Each value field is paired with a Specified flag, and the property setter sets that
        /// flag. This lets an omitted parameter be told apart from one passed with the type's
        /// default, such as Revision 0 or MarkForOverride false. A flag stays false unless
        /// PowerShell binds that parameter.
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
        private TlsCertificate _TlsCertificate;
        private bool _TlsCertificateSpecified;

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
        /// This is the only mandatory parameter. PowerShell prompts for it, or fails binding,
        /// before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TlsCertificate TlsCertificate { get { return _TlsCertificate; } set { _TlsCertificate = value; _TlsCertificateSpecified = true; }}


        /// <summary>
        /// Runs once for each pipeline record, after parameter binding. If validation reports no
        /// errors, one object is written. Otherwise every error is written and the cmdlet stops.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTlsCertificate");
            var output = new ChildTlsCertificate();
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
            if (_TlsCertificateSpecified) {
                output.TlsCertificate = TlsCertificate;
            }
            // A null or empty result counts as valid.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> result = output.Validate();
            if ((result != null) && result.Any()) {
                foreach (var error in result) {
                    // Each problem is written as its own non-terminating error, so the caller sees
                    // all of them and not only the first. The validation result is the error's
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw comes after the loop so that every message is already written. It
                // turns the failure into a terminating error, so no invalid object reaches the
                // pipeline.
                throw new ArgumentException();
            }

            // This is reached only when validation returned nothing or an empty result.
            WriteObject(output);
        }
    }
}
