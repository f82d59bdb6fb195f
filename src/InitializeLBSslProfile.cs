/*
 * Builds an LBSslProfile from optional common resource fields and emits it to the pipeline:
 * description, self link, display name, child backlinks, tags, resource type, revision and id. No
 * parameter is mandatory, so any subset may be given, including none. Every setter pairs its value
 * with a Specified flag. ProcessRecord copies across only the flagged fields and leaves the others
 * as the new model has them. It then validates the model and either reports each validation
 * message and throws, or writes the model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// ssl profile holds all the ssl specific configurations to be used by the load balancer policy based load balancer. A pool may use an Service SSL profile to reencrypt the traffic between load balancer and the servers.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBSslProfile", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBSslProfile))]
    public class InitializeLBSslProfile: PSCmdlet {        
    
        #region Properties

        private string _Description;
        /// <summary>
        /// The same flag pattern repeats for every field below. The setter turns the flag on and
        /// nothing turns it off, so once a parameter is bound its value goes to the model even when
        /// it is null or an empty string.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Self resource link for this object
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// The backlinks to the child resources
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// The type of this resource.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// An int cannot be left unset, so this flag is needed. Without it, a Revision of 0 given
        /// by the caller could not be told apart from no Revision at all.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is read-only.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Unique identifier of this resource.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBSslProfile"));
            // The model starts from its own defaults; any field whose flag is off keeps whatever
            // the constructor gave it.
            EvteTo.Bindings.Nsx.Policy.Model.LBSslProfile model = new EvteTo.Bindings.Nsx.Policy.Model.LBSslProfile();
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            // An empty Children or Tags list still counts as specified and is assigned, unlike an
            // omitted one.
            if (_ChildrenSpecified) {
                model.Children = Children;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            // Validation runs after every flagged field is copied, so it checks the object exactly
            // as it would be emitted. A null or empty result means it passes.
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    // Each validation message becomes its own ErrorRecord. The record carries the
                    // validation result as its target object, ObjectNotFound as its category and
                    // an empty error id.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // This is thrown only after all messages are written, so the caller gets every
                // problem at once and no LBSslProfile reaches the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
