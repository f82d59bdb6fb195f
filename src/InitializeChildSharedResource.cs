using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;
using System;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a ChildSharedResource record. ConfirmImpact is None, so it never asks for
    /// confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSharedResource", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSharedResource))]
    public class InitializeChildSharedResource : PSCmdlet
    {
        /// <summary>
        /// Every setter raises a Specified flag next to the value. An explicit empty, false or 0
        /// can then be distinguished from a parameter that was never bound.
        /// </summary>
        [Parameter(Mandatory = false)]
        public String Description
        {
            get { return this._Description; } set { this._Description = value; this._DescriptionSpecified = true; }
        }
        private String _Description;
        private bool _DescriptionSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        // Property of the parent resource. True in case child entities have
        // overridden this parents resource.
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            // For bool fields, false is also the default, so only the flag reveals whether it was
            // passed.
            get { return this._MarkForOverride; } set { this._MarkForOverride = value; this._MarkForOverrideSpecified = true; }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; } set { this._RequestParameter = value; this._RequestParameterSpecified = true; }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        // Type of instance
        [Parameter(Mandatory = false)]
        public String ResourceType
        {
            get { return this._ResourceType; } set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        // The server will populate the absolute path of this object.
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; } set { this._Self = value; this._SelfSpecified = true; }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        // Version of this resource. This property needs to be specified in a request
        // when modifying this resource to implement optimistic concurrency(if two clients
        // get a resource and then want to modify, one of them will be allowed to modify
        // if it has the correct version, so that the other person's changes are not overwritten).
        // To overwrite the resource even with a wrong version, one can explicitly specify
        // overwrite=true as a query parameter. In a GET response, this attribute represents
        // the current version of the resource.
        [Parameter(Mandatory = false)]
        public int Revision
        {
            // Revision is an int whose default 0 is also a valid value. _RevisionSpecified records
            // whether it was set.
            get { return this._Revision; } set { this._Revision = value; this._RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        // User could specify the SharedResource.
        [Parameter(Mandatory = true)]
        public SharedResource SharedResource
        {
            // This is the only mandatory parameter. PowerShell enforces it at binding time, before
            // ProcessRecord.
            get { return this._SharedResource; } set { this._SharedResource = value; this._SharedResourceSpecified = true; }
        }
        private SharedResource _SharedResource;
        private bool _SharedResourceSpecified;
        
        // User wouldn't have to specify anything to this fiels.
        // Defaults to ID if not set
        [Parameter(Mandatory = false)]
        public String DisplayName
        {
            get { return this._DisplayName; } set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }
        private String _DisplayName;
        private bool _DisplayNameSpecified;
        
        // User could specify the Id.
        // Same as object_id that is required as part of URI path. In case both body and URI path
        // params are specified, they should match else the API will fail with Bad Request. The
        // URI path is canonical and the value specified in body will be ignored.
        // Non-Path based API will use this to uniquely identify the resource for create operation.
        // This is an optional field. If not specified, UUID will be auto generated by the server.
        [Parameter(Mandatory = false)]
        public String Id
        {
            get { return this._Id; } set { this._Id = value; this._IdSpecified = true; }
        }
        private String _Id;
        private bool _IdSpecified;
        
        // User could specify the tags.
        // Opaque identifiers meaningful to the API user
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            // The list reference is stored as given. A null value still sets the flag.
            get { return this._Tags; } set { this._Tags = value; this._TagsSpecified = true; }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        
        
        // User wouldn't have to specify anything to this fiels
        // Intent objects are not deleted from the system immediately. They are first soft deleted
        // and the marked_for_delete property is set to true. They are permanently deleted
        // once the intent realization is successfully removed.
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; } set { this._MarkedForDelete = value; this._MarkedForDeleteSpecified = true; }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;
        
        /// <summary>
        /// Builds a new ChildSharedResource on each call, so state from one call never reaches the
        /// next.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSharedResource");
            ChildSharedResource result = new ChildSharedResource();
            if (this._DescriptionSpecified) {
                result.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified) {
                result.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified) {
                result.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified) {
                result.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified) {
                result.Self = this.Self;
            }
            if (this._RevisionSpecified) {
                result.Revision = this.Revision;
            }
            if (this._SharedResourceSpecified) {
                result.SharedResource = this.SharedResource;
            }
            if (this._DisplayNameSpecified) {
                result.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified) {
                result.Id = this.Id;
            }
            if (this._TagsSpecified) {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified) {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // A null or empty result is treated as no problems.
            var e = result.Validate();
            if (e != null && e.Any()) {
                // Each problem becomes a separate non-terminating error, so every one is reported
                // rather than only the first.
                foreach (var v in e) {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // The throw follows the loop, so all errors are already written. It also prevents
                // an invalid record from being emitted.
                throw new ArgumentException();
            }
            // Runs only when validation reported nothing.
            WriteObject(result);
        }
    }
}
