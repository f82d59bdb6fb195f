/*
 * Builds a QoSProfileBindingMap for the Initialize-QoSProfileBindingMap command from eight
 * optional parameters and emits it once the model's Validate returns nothing. The parameters are
 * the same ones Initialize-QoSProfile takes, minus ClassOfService, ShaperConfigurations and Dscp.
 * The flow matches too: a setter stores the value and raises a flag, ProcessRecord copies flagged
 * values onto a new model, and validation results turn into errors and a thrown exception instead
 * of output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Builds a QoSProfileBindingMap; as in the profile command, each bound parameter is copied,
    /// and the rest keep their constructor defaults.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "QoSProfileBindingMap", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QoSProfileBindingMap))]
    public class InitializeQoSProfileBindingMap : PSCmdlet {
        #region ------------- Parameters -------------
        /// <summary>
        /// These parameters are bound and flagged, and ProcessRecord copies the flagged ones.
        /// </summary>
        private string _Description;
        /// <summary>
        /// ProcessRecord tests this flag, not the value, so a Description explicitly bound to null
        /// or an empty string is still copied.
        /// </summary>
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description {get { return this._Description; } set { this._Description = value; _DescriptionSpecified = true;}}

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Self takes a SelfResourceLink object from the caller; this class never derives it from
        /// Id or DisplayName.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {get { return this._Self; } set { this._Self = value; _SelfSpecified = true;}}

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {get { return this._DisplayName; } set { this._DisplayName = value; _DisplayNameSpecified = true;}}

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Children and Tags still raise their flags when bound to null or an empty list, so that
        /// value is assigned over the model's own.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {get { return this._Children; } set { this._Children = value; _ChildrenSpecified = true;}}

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {get { return this._Tags; } set { this._Tags = value; _TagsSpecified = true;}}

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// A free-form string with no check in this class; whatever text the caller binds goes to
        /// the model before Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {get { return this._ResourceType; } set { this._ResourceType = value; _ResourceTypeSpecified = true;}}

        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// As an int field, Revision defaults to 0, so without the flag an omitted value could not
        /// be told apart from an explicit -Revision 0.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {get { return this._Revision; } set { this._Revision = value; _RevisionSpecified = true;}}

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id {get { return this._Id; } set { this._Id = value; _IdSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QoSProfileBindingMap");
            // Created fresh on each call; unlike the profile command, there are no nested QoS
            // objects to attach.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QoSProfileBindingMap();
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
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

            // Validation covers the assembled map. Each result becomes its own InvalidArgument
            // error record with the result as the target object, and the throw that follows keeps
            // the model from being written.
            var validationResults = model.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
