/*
 * Builds one IPAddressExpression model object from PowerShell parameters, checks it with the
 * model's own Validate method and writes it to the pipeline. Each parameter has a backing field
 * and a flag that its setter raises. PowerShell runs a setter only for parameters the caller
 * supplies, so ProcessRecord copies just those onto the new model. All other model properties keep
 * whatever the model's constructor gives them. IpAddresses is the one mandatory parameter.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IPAddressExpression")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression)
        })]
    public class InitializeIPAddressExpression : PSCmdlet
    {
        private string _Description;
        [Parameter(Mandatory =false)]
        public string Description {
            get { return this._Description; }
            set {
                this._Description = value; this._DescriptionSpecified = true; }
        }
        // Raised only by the Description setter and never cleared. ProcessRecord reads it to tell
        // an omitted parameter from one passed as null or empty.
        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        [Parameter(Mandatory =false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return this._Self; }
            set {
                this._Self = value; this._SelfSpecified = true; }
        }
        private bool _SelfSpecified;

        private string _DisplayName;
        [Parameter(Mandatory =false)]
        public string DisplayName {
            get { return this._DisplayName; }
            set {
                this._DisplayName = value; this._DisplayNameSpecified = true; }
        }
        private bool _DisplayNameSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return this._Children; }
            set {
                this._Children = value; this._ChildrenSpecified = true; }
        }
        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return this._Tags; }
            set {
                this._Tags = value; this._TagsSpecified = true; }
        }
        private bool _TagsSpecified;

        private string _ResourceType;
        [Parameter(Mandatory =false)]
        public string ResourceType {
            get { return this._ResourceType; }
            set {
                this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        private bool _ResourceTypeSpecified;

        private System.Collections.Generic.List<string> _IpAddresses;
        // Mandatory, so PowerShell prompts for or rejects a missing value before ProcessRecord
        // runs. It also rejects null or an empty list here, because no AllowNull or
        // AllowEmptyCollection attribute is present.
        [Parameter(Mandatory =true)]
        public System.Collections.Generic.List<string> IpAddresses {
            get { return this._IpAddresses; }
            set {
                this._IpAddresses = value; this._IpAddressesSpecified = true; }
        }
        private bool _IpAddressesSpecified;

        private int _Revision;
        [Parameter(Mandatory =false)]
        public int Revision {
            get { return this._Revision; }
            set {
                this._Revision = value; this._RevisionSpecified = true; }
        }
        // An int field cannot show absence: passing -Revision 0 and omitting it both leave
        // _Revision at 0. Only this flag makes the first case copy 0 onto the model while the
        // second leaves the model untouched.
        private bool _RevisionSpecified;

        private string _Id;
        [Parameter(Mandatory =false)]
        public string Id {
            get { return this._Id; }
            set {
                this._Id = value; this._IdSpecified = true; }
        }
        private bool _IdSpecified;

        // With no parameter taking pipeline input, each call builds one object. The steps are:
        // copy the flagged values, validate, then either report errors and throw or emit the
        // result.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression");
            EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression _result = new EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression();
            // Every guarded copy follows the same rule: a raised flag forwards the bound value,
            // even a null string or list, and a lowered flag skips the model property.
            if (_DescriptionSpecified) {
                _result.Description = this.Description;
            }
            if (_SelfSpecified) {
                _result.Self = this.Self;
            }
            if (_DisplayNameSpecified) {
                _result.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified) {
                _result.Children = this.Children;
            }
            if (_TagsSpecified) {
                _result.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified) {
                _result.ResourceType = this.ResourceType;
            }
            if (_IpAddressesSpecified) {
                _result.IpAddresses = this.IpAddresses;
            }
            if (_RevisionSpecified) {
                _result.Revision = this.Revision;
            }
            if (_IdSpecified) {
                _result.Id = this.Id;
            }
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            // Validate may return null or an empty sequence; both count as valid and lead straight
            // to WriteObject.
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    // Each failure becomes its own non-terminating error carrying the validation
                    // message and, as target object, the result itself, so the caller sees every
                    // problem, not just the first.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after all errors are written so the cmdlet stops without emitting a model
                // that failed validation. The exception carries no message because the details are
                // already in the error records.
                throw new System.ArgumentException();
            }
            this.WriteObject(_result);
        }
    }
}
