/*
 * Builds a LiveTraceConfig model object for the PowerShell pipeline from fourteen parameters, only
 * Actions being mandatory. Each property pairs a backing field with a flag that its setter raises,
 * so the code can tell a value the caller passed from one left at its type default. ProcessRecord
 * creates a new instance, copies across only the flagged values in a fixed order, then calls the
 * model's Validate. With no validation results the instance is written to output; with any, each
 * is written as an InvalidArgument error and an ArgumentException ends the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LiveTraceConfig
    /// </summary>
    [Cmdlet("Initialize", "LiveTraceConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LiveTraceConfig))]
    public class InitializeLiveTraceConfig : PSCmdlet {

        /// <summary>
        /// <para type="description">Description</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                // Every setter in this class follows the same rule: store the value, then mark it
                // specified, so even an explicit null or empty string is forwarded to the model.
                _DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Indicates system owned resource</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool IsTransient {
            get {
                return _IsTransient;
            }
            set {
                _IsTransient = value;
                // For a bool the flag is what separates an explicit -IsTransient:$false from an
                // omitted switch; both leave the field false, but only the first is copied.
                _IsTransientSpecified = true;
            }
        }

        private bool _IsTransient;
        private bool _IsTransientSpecified;

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">Defines a friendly name for the resource that is used for display.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Array of policy job parent attachments.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                // The list reference is stored as passed; the flag is set even if the caller binds
                // a list with no items.
                _ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Defines a generic tagging mechanism for NSX resources. The tagging consists of key and value pairs. Tags on a resource are limited to a maximum of 30 tags (not including NSX-owned tags).</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                // Any limit on the number of tags is not checked here; it is left to the model's
                // Validate in ProcessRecord.
                _TagsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Contains IPSec encrypted traffic credentials</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig IpsecVpnConfig {
            get {
                return _IpsecVpnConfig;
            }
            set {
                _IpsecVpnConfig = value;
                _IpsecVpnConfigSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceIpsecVpnConfig _IpsecVpnConfig;
        private bool _IpsecVpnConfigSpecified;

        /// <summary>
        /// <para type="description">Actions to execute when LiveTrace matches</para>
        /// </summary>
        [Parameter(
            Mandatory=true
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig Actions {
            get {
                return _Actions;
            }
            set {
                _Actions = value;
                _ActionsSpecified = true;
            }
        }

        /// <summary>
        /// Actions is declared Mandatory, so PowerShell binding requires it before ProcessRecord
        /// runs and its flag is set in the normal path.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyLiveTraceActionConfig _Actions;
        private bool _ActionsSpecified;

        /// <summary>
        /// <para type="description">Timeout duration in minutes since status is SUCCESS</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public long Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                // Passing -Timeout 0 raises the flag and copies 0 onto the instance, while
                // omitting it copies nothing, so the model keeps its own initial value.
                _TimeoutSpecified = true;
            }
        }

        private long _Timeout;
        private bool _TimeoutSpecified;

        /// <summary>
        /// <para type="description">Indicates the type of config for a resource</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Revision</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                // Same rule for an int: -Revision 0 is forwarded as 0, an absent Revision is not
                // forwarded at all.
                _RevisionSpecified = true;
            }
        }

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Defines headers to search for the packet to be traced</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData VarFilter {
            // The parameter is named VarFilter but is stored in _Filter and _FilterSpecified;
            // ProcessRecord reads that flag and assigns to instance.VarFilter.
            get {
                return _Filter;
            }
            set {
                _Filter = value;
                _FilterSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData _Filter;
        private bool _FilterSpecified;

        /// <summary>
        /// <para type="description">For NSservice resources inside group, use this field to point to which service is used for traceflow packet gentation. By default, traceflow packet will be generated according to the first service.</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string SrcPortPath {
            get {
                return _SrcPortPath;
            }
            set {
                _SrcPortPath = value;
                _SrcPortPathSpecified = true;
            }
        }

        private string _SrcPortPath;
        private bool _SrcPortPathSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                // Id is optional here; whether an empty instance without it passes is decided by
                // Validate, not by this class.
                _IdSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LiveTraceConfig");

            // A new model object is created on each ProcessRecord call, so output from one call
            // does not share state with another.
            EvteTo.Bindings.Nsx.Policy.Model.LiveTraceConfig instance = new EvteTo.Bindings.Nsx.Policy.Model.LiveTraceConfig();
            // Each block below copies one value only when its flag is set, leaving unspecified
            // members as the constructor set them.
            if (_DescriptionSpecified) {
                instance.Description = this.Description;
            }
            if (_IsTransientSpecified) {
                instance.IsTransient = this.IsTransient;
            }
            if (_SelfSpecified) {
                instance.Self = this.Self;
            }
            if (_DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified) {
                instance.Children = this.Children;
            }
            if (_TagsSpecified) {
                instance.Tags = this.Tags;
            }
            if (_IpsecVpnConfigSpecified) {
                instance.IpsecVpnConfig = this.IpsecVpnConfig;
            }
            if (_ActionsSpecified) {
                // Actions is copied like the others, behind its flag, even though binding makes it
                // required.
                instance.Actions = this.Actions;
            }
            if (_TimeoutSpecified) {
                instance.Timeout = this.Timeout;
            }
            if (_ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified) {
                instance.Revision = this.Revision;
            }
            if (_FilterSpecified) {
                // Reads the _Filter flag and writes the model's VarFilter member, matching the
                // renamed parameter above.
                instance.VarFilter = this.VarFilter;
            }
            if (_SrcPortPathSpecified) {
                instance.SrcPortPath = this.SrcPortPath;
            }
            if (_IdSpecified) {
                instance.Id = this.Id;
            }
            // Validation sees the object after all copies, so rules that involve several members
            // are checked against the final values.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    // Each failure becomes a separate non-terminating error whose target object is
                    // the validation result itself, so callers can inspect which rule failed.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception carries no message of its own; the details are in the errors
                // written just before it.
                throw new System.ArgumentException();
            } else {
                // Reached only when Validate returned null or no results.
                this.WriteObject(instance);
            }
        }
    }
}
