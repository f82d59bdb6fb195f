using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;
using System;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that emits a ChildShaPredefinedPlugin record. ConfirmImpact is None, so no
    /// confirmation prompt is ever raised for it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildShaPredefinedPlugin", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildShaPredefinedPlugin))]
    public class InitializeChildShaPredefinedPlugin : PSCmdlet
    {
        /// <summary>
        /// Every setter also raises a matching Specified flag. This lets an explicit empty string,
        /// false or 0 be told apart from a parameter that was never bound.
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
            // The flag matters most for bool fields, where false is also the default value.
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
        
        // User needs to specify the ShaPluginProfile.
        [Parameter(Mandatory = true)]
        public ShaPredefinedPlugin ShaPluginProfile
        {
            // This is the only mandatory parameter. PowerShell prompts for it, or fails binding,
            // before ProcessRecord runs.
            get { return this._ShaPluginProfile; } set { this._ShaPluginProfile = value; this._ShaPluginProfileSpecified = true; }
        }
        private ShaPredefinedPlugin _ShaPluginProfile;
        private bool _ShaPluginProfileSpecified;
        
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
            // Revision is an int, so 0 is both its default and a legal value. Only
            // _RevisionSpecified shows whether it was given.
            get { return this._Revision; } set { this._Revision = value; this._RevisionSpecified = true; }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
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
            // The list reference is stored as passed in. A null list still sets the flag.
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
        /// Runs once per input record. Each run builds a new record, so no state carries over
        /// between runs.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildShaPredefinedPlugin");
            // A new record is created on each call, so one call never shares an instance with
            // another.
            ChildShaPredefinedPlugin result = new ChildShaPredefinedPlugin();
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
            if (this._ShaPluginProfileSpecified) {
                result.ShaPluginProfile = this.ShaPluginProfile;
            }
            if (this._RevisionSpecified) {
                result.Revision = this.Revision;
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
            // A null or empty result counts as valid.
            var e = result.Validate();
            if (e != null && e.Any()) {
                // Every problem is written as its own non-terminating error before anything stops.
                // The caller therefore sees the full list, not just the first problem.
                foreach (var v in e) {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // The throw comes after all errors are written, so none of them is lost. It also
                // ensures that an invalid record is never written to the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(result);
        }
    }
}
