/*
 * Defines a PowerShell cmdlet that builds one EvpnConfig model from its optional parameters and
 * writes it to the pipeline. Each parameter pairs a backing field with a flag that its setter
 * raises. ProcessRecord copies into a fresh model only the values whose flag is set, so omitted
 * parameters keep whatever the model's constructor gave them. The filled model then validates
 * itself. Any validation result is written as an error and the command stops by throwing;
 * otherwise the object is emitted.
 */
using System.Management.Automation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializer for EvpnConfig</summary>
    [Cmdlet(VerbsData.Initialize, "EvpnConfig",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig))]
    public class InitializeEvpnConfig : PSCmdlet
    {
        /// <summary>
        /// Backing field plus flag, repeated for every parameter below. The flag, not the value,
        /// records whether the caller supplied the parameter, so an explicitly passed null can be
        /// told apart from an omitted one.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>description</summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            // Any assignment, whether from parameter binding or from code, raises the flag.
            // Nothing in this class lowers it again.
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>self</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig _EncapsulationMethod;
        private bool _EncapsulationMethodSpecified;
        /// <summary>encapsulation_method</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EvpnEncapConfig EncapsulationMethod
        {
            get { return this._EncapsulationMethod; }
            set { this._EncapsulationMethod = value; this._EncapsulationMethodSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>display_name</summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>children</summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return this._Children; }
            set { this._Children = value; this._ChildrenSpecified = true; }
        }

        /// <summary>
        /// Typed as object, so the binder accepts a value of any type here and this class performs
        /// no conversion on it.
        /// </summary>
        private object _AdvancedConfig;
        private bool _AdvancedConfigSpecified;
        /// <summary>advanced_config</summary>
        [Parameter(Mandatory = false)]
        public object AdvancedConfig
        {
            get { return this._AdvancedConfig; }
            set { this._AdvancedConfig = value; this._AdvancedConfigSpecified = true; }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>tags</summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        /// <summary>
        /// An enum field starts at its zero member. Without the flag, an omitted -Mode could not be
        /// told apart from one passed with that zero member.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig.ModeEnum _Mode;
        private bool _ModeSpecified;
        /// <summary>mode</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig.ModeEnum Mode
        {
            get { return this._Mode; }
            set { this._Mode = value; this._ModeSpecified = true; }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>resource_type</summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Example: omitting -Revision leaves the flag false and the model's revision untouched.
        /// Passing -Revision 0 raises the flag and writes 0 explicitly, even though this field
        /// holds 0 in both cases.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>_revision</summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>id</summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        /// <summary>
        /// Runs once per input record. No parameter here takes pipeline input, so a plain call
        /// builds and emits a single object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig");
            // A new model is created per call, so no output object is shared between records.
            EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig value = new EvteTo.Bindings.Nsx.Policy.Model.EvpnConfig();
            // Each guarded copy transfers one supplied parameter and leaves every unsupplied
            // property as the constructor set it.
            if (this._DescriptionSpecified)
            {
                value.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                value.Self = this.Self;
            }
            if (this._EncapsulationMethodSpecified)
            {
                value.EncapsulationMethod = this.EncapsulationMethod;
            }
            if (this._DisplayNameSpecified)
            {
                value.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                value.Children = this.Children;
            }
            if (this._AdvancedConfigSpecified)
            {
                value.AdvancedConfig = this.AdvancedConfig;
            }
            if (this._TagsSpecified)
            {
                value.Tags = this.Tags;
            }
            if (this._ModeSpecified)
            {
                value.Mode = this.Mode;
            }
            if (this._ResourceTypeSpecified)
            {
                value.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                value.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                value.Id = this.Id;
            }

            // Validation runs only after every supplied value is in place, so its rules see the
            // complete object rather than a partial one.
            IEnumerable<IValidationResult> results = value.Validate();
            // A null result set is treated the same as an empty one, and the object passes.
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    // Each problem becomes its own non-terminating error, with the InvalidArgument
                    // category and the failing result attached as target object. The caller
                    // therefore sees every message, not only the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception then terminates the command. It has no message because the
                // details were already written above. WriteObject is never reached on this path.
                throw new ArgumentException();
            }

            // Only a model with no validation results reaches the pipeline.
            WriteObject(value);
        }
    }
}
