/*
 * Defines the Initialize-GatewayQosProfile cmdlet, which fills a new GatewayQosProfile with
 * whichever parameters were bound and outputs it. The setters record binding in per-parameter
 * flags, and ProcessRecord uses those flags so that unbound parameters leave the model untouched.
 * The model then validates itself; problems are reported one by one and the call fails without
 * output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Every parameter is optional, and the cmdlet does not support -WhatIf or -Confirm.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GatewayQosProfile", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayQosProfile))]
    public class InitializeGatewayQosProfile : PSCmdlet {
#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// This is a separate parameter from CommittedBandwidth below, with its own flag. Each is
        /// copied to its own model property, so giving one leaves the other unset, and giving both
        /// sets both.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int CommittedBandwitdth {
            get {
                return _CommittedBandwitdth;
            }
            set {
                _CommittedBandwitdth = value;
                _CommittedBandwitdthSpecified = true;
            }
        }
        private int _CommittedBandwitdth;
        private bool _CommittedBandwitdthSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Typed as the model's nested enum, so PowerShell converts a name string to that enum
        /// during binding and refuses names the enum does not define. The field's default member is
        /// never copied unless the parameter is bound.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public GatewayQosProfile.ExcessActionEnum ExcessAction {
            get {
                return _ExcessAction;
            }
            set {
                _ExcessAction = value;
                _ExcessActionSpecified = true;
            }
        }
        private GatewayQosProfile.ExcessActionEnum _ExcessAction;
        private bool _ExcessActionSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Example: -CommittedBandwidth 100 raises only _CommittedBandwidthSpecified. ProcessRecord
        /// then sets result.CommittedBandwidth to 100 and skips result.CommittedBandwitdth.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int CommittedBandwidth {
            get {
                return _CommittedBandwidth;
            }
            set {
                _CommittedBandwidth = value;
                _CommittedBandwidthSpecified = true;
            }
        }
        private int _CommittedBandwidth;
        private bool _CommittedBandwidthSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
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
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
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
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// An int with no range attribute, so the binder accepts negative values. Whether a value
        /// is acceptable is left to the model's Validate.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int BurstSize {
            get {
                return _BurstSize;
            }
            set {
                _BurstSize = value;
                _BurstSizeSpecified = true;
            }
        }
        private int _BurstSize;
        private bool _BurstSizeSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
#pragma warning restore CS1591

        /// <summary>
        /// A new profile is built on every call, and only properties whose flags are true are
        /// assigned. The order of the blocks follows the parameter declarations.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayQosProfile");
            var result = new GatewayQosProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_CommittedBandwitdthSpecified)
            {
                result.CommittedBandwitdth = CommittedBandwitdth;
            }
            // Reached only when -ExcessAction was bound. Otherwise the model's own initial
            // ExcessAction value stays in place.
            if (_ExcessActionSpecified)
            {
                result.ExcessAction = ExcessAction;
            }
            if (_CommittedBandwidthSpecified)
            {
                result.CommittedBandwidth = CommittedBandwidth;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_BurstSizeSpecified)
            {
                result.BurstSize = BurstSize;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Any reported problem blocks output.
            if (result.Validate() is IEnumerable<IValidationResult> errors && errors.Any())
            {
                // Every problem is written before anything is thrown. The target object of each
                // record is the validation result, so it can be inspected from $Error.
                foreach (var e in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // Ends ProcessRecord with a message-less ArgumentException, so WriteObject below
                // is never reached for an invalid profile.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
