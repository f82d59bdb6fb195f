/*
 * Defines the Initialize-GatewayGeneralSecurityProfile cmdlet, which builds a
 * GatewayGeneralSecurityProfile object in memory from its parameters and writes it to the
 * pipeline; nothing here calls a service. Each parameter setter stores its value and raises a
 * matching Specified flag. ProcessRecord reads those flags and copies across only the parameters
 * that were set, so every other property keeps whatever the model starts with. The filled object
 * then goes through the model's own Validate, and each problem it returns becomes a PowerShell
 * error before the call is aborted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// SupportsShouldProcess is false, so the cmdlet offers no -WhatIf or -Confirm. Every parameter
    /// is optional, so a bare call builds an object that holds only model defaults.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GatewayGeneralSecurityProfile", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayGeneralSecurityProfile))]
    public class InitializeGatewayGeneralSecurityProfile : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// Pattern shared by every parameter below. The field keeps the value, and the flag records
        /// that the setter ran at all. That is how ProcessRecord tells "not given" apart from
        /// "given as null or empty".
        /// </summary>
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
        /// This is a plain bool, not a switch, so it needs an explicit value such as
        /// -EnableDoubleFlow $false. That value still raises the flag and writes false into the
        /// model, whereas leaving the parameter out copies nothing.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public bool EnableDoubleFlow {
            get {
                return _EnableDoubleFlow;
            }
            set {
                _EnableDoubleFlow = value;
                _EnableDoubleFlowSpecified = true;
            }
        }
        private bool _EnableDoubleFlow;
        private bool _EnableDoubleFlowSpecified;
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
        /// <summary>
        /// Worked case: omitting -Revision leaves _Revision at 0 with the flag false, so nothing is
        /// copied. Passing -Revision 0 stores the same 0 but raises the flag, so result.Revision is
        /// explicitly set to 0.
        /// </summary>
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
        /// Each run creates a fresh model instance, so one object is written per successful run. A
        /// parameter added above needs its own guarded block here, or its value never reaches the
        /// result.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayGeneralSecurityProfile");
            var result = new GatewayGeneralSecurityProfile();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_EnableDoubleFlowSpecified)
            {
                result.EnableDoubleFlow = EnableDoubleFlow;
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
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Validate's result is treated as a list of problems; an empty list counts as success.
            if (result.Validate() is IEnumerable<IValidationResult> errors && errors.Any())
            {
                // One ErrorRecord is written per problem, each with an empty error id, the
                // InvalidArgument category and the validation result itself as the target object.
                // If Validate returns null, the type pattern fails and the object is written as if
                // there were no problems.
                foreach (var e in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                // The exception is thrown only after every problem has been written, so the caller
                // sees them all. It carries no message of its own and ends the method before
                // WriteObject runs.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
