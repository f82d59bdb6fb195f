/*
 * Assembles a QoSProfile for the Initialize-QoSProfile command from eleven optional parameters and
 * emits it. The parameters cover description, naming, tags, child resources, class of service,
 * Dscp and shaper settings. Dscp and ShaperConfigurations take model objects that the caller
 * supplies, such as the QoSDscp and QoSBaseRateLimiter outputs of the neighbouring Initialize
 * commands. Every property setter raises a matching flag, and ProcessRecord reads those flags to
 * decide which values reach the new model before Validate runs.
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
    /// Builds a QoSProfile; ProcessRecord copies each bound parameter onto the model, and the
    /// rest keep their constructor defaults.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "QoSProfile", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QoSProfile))]
    public class InitializeQoSProfile : PSCmdlet {
        #region ------------- Parameters -------------
        /// <summary>
        /// Description, DisplayName, Tags, Children and the other parameters are bound and flagged,
        /// and ProcessRecord copies a value only when its flag is set.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description {get { return this._Description; } set { this._Description = value; _DescriptionSpecified = true;}}

        private uint _ClassOfService;
        /// <summary>
        /// ClassOfService is a uint, so negative input fails binding. An explicit 0 is still
        /// flagged and copied, unlike an omitted value.
        /// </summary>
        private bool _ClassOfServiceSpecified;
        [Parameter(Mandatory = false)]
        public uint ClassOfService {get { return this._ClassOfService; } set { this._ClassOfService = value; _ClassOfServiceSpecified = true;}}

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {get { return this._Self; } set { this._Self = value; _SelfSpecified = true;}}

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName {get { return this._DisplayName; } set { this._DisplayName = value; _DisplayNameSpecified = true;}}

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// A list parameter counts as specified even when it is bound to null or an empty list, and
        /// that value is then assigned to the model's Children.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {get { return this._Children; } set { this._Children = value; _ChildrenSpecified = true;}}

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {get { return this._Tags; } set { this._Tags = value; _TagsSpecified = true;}}

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter> _ShaperConfigurations;
        private bool _ShaperConfigurationsSpecified;
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter> ShaperConfigurations {get { return this._ShaperConfigurations; } set { this._ShaperConfigurations = value; _ShaperConfigurationsSpecified = true;}}

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Here ResourceType is a plain string, unlike the enum-typed ResourceType of the rate
        /// limiter and quota commands. Binding therefore accepts any text, and this class hands it
        /// to the model unchecked.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {get { return this._ResourceType; } set { this._ResourceType = value; _ResourceTypeSpecified = true;}}

        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Revision is an int, so, unlike ClassOfService, a negative number binds and is passed to
        /// the model as given.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {get { return this._Revision; } set { this._Revision = value; _RevisionSpecified = true;}}

        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id {get { return this._Id; } set { this._Id = value; _IdSpecified = true;}}

        private EvteTo.Bindings.Nsx.Policy.Model.QoSDscp _Dscp;
        private bool _DscpSpecified;
        /// <summary>
        /// Dscp takes a whole QoSDscp object supplied by the caller; this class neither builds nor
        /// rebuilds it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.QoSDscp Dscp {get { return this._Dscp; } set { this._Dscp = value; _DscpSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QoSProfile");
            // A new model is created on every ProcessRecord call, so nothing from an earlier call
            // reaches it except the parameter fields.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QoSProfile();
            // Each guarded assignment depends only on its own flag. Omitted parameters leave the
            // constructor's values, so a call with no arguments validates a bare QoSProfile.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_ClassOfServiceSpecified) {
                model.ClassOfService = ClassOfService;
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
            if (_ShaperConfigurationsSpecified) {
                model.ShaperConfigurations = ShaperConfigurations;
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
            if (_DscpSpecified) {
                model.Dscp = Dscp;
            }

            // Validate runs only after all copies, so it sees the whole assembled profile. The
            // parameters themselves carry no validation attributes.
            var validationResults = model.Validate();
            // If Validate finds problems, each is written as a separate error and then the call
            // throws, so no profile is output.
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception has no message of its own; the details are in the error records
                // written just before it.
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
