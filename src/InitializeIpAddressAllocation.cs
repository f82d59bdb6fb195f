/*
 * Builds an IpAddressAllocation model from ten optional parameters, copies onto it only those the
 * caller supplied, checks it with the model's Validate method and writes it to the pipeline. Each
 * property setter records in a matching flag that its parameter was bound, and ProcessRecord reads
 * those flags in a fixed order. Validation then decides whether the object is emitted or each
 * failure is written as an error, followed by a terminating ArgumentException. Since no parameter
 * is mandatory, a call with no arguments yields a model left entirely at its constructor values,
 * which Validate still checks.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IpAddressAllocation")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IpAddressAllocation)
        })]
    public class InitializeIpAddressAllocation : PSCmdlet
    {
        // A plain bool, not a switch: -SyncRealization $false and omitting the parameter both
        // leave false here. Only the first raises the flag below and copies false onto the model.
        private bool _SyncRealization;
        [Parameter(Mandatory =false)]
        public bool SyncRealization {
            get { return this._SyncRealization; }
            set {
                this._SyncRealization = value; this._SyncRealizationSpecified = true; }
        }
        private bool _SyncRealizationSpecified;

        private string _Description;
        [Parameter(Mandatory =false)]
        public string Description {
            get { return this._Description; }
            set {
                this._Description = value; this._DescriptionSpecified = true; }
        }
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

        // Same pattern for an int: -Revision 0 sets the flag and copies 0, while no argument
        // leaves the model's own Revision untouched.
        private int _Revision;
        [Parameter(Mandatory =false)]
        public int Revision {
            get { return this._Revision; }
            set {
                this._Revision = value; this._RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;

        private string _Id;
        [Parameter(Mandatory =false)]
        public string Id {
            get { return this._Id; }
            set {
                this._Id = value; this._IdSpecified = true; }
        }
        private bool _IdSpecified;

        // AllocationIp is taken as plain text. No address format is checked in this cmdlet, so any
        // string, or null, is forwarded once supplied.
        private string _AllocationIp;
        [Parameter(Mandatory =false)]
        public string AllocationIp {
            get { return this._AllocationIp; }
            set {
                this._AllocationIp = value; this._AllocationIpSpecified = true; }
        }
        private bool _AllocationIpSpecified;

        // One object is built per call. The flagged copies run before Validate so validation sees
        // the final state of every supplied field.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressAllocation");
            EvteTo.Bindings.Nsx.Policy.Model.IpAddressAllocation _result = new EvteTo.Bindings.Nsx.Policy.Model.IpAddressAllocation();
            // A raised flag copies the value as bound, including null for strings, lists or Self.
            // A lowered flag skips the property rather than writing the field's default over it.
            if (_SyncRealizationSpecified) {
                _result.SyncRealization = this.SyncRealization;
            }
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
            if (_RevisionSpecified) {
                _result.Revision = this.Revision;
            }
            if (_IdSpecified) {
                _result.Id = this.Id;
            }
            if (_AllocationIpSpecified) {
                _result.AllocationIp = this.AllocationIp;
            }
            // Null and an empty sequence from Validate both pass; only a sequence with at least
            // one result triggers the error path below.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    // One non-terminating InvalidArgument error per result, carrying the result's
                    // message and the result itself as target object.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the cmdlet after all errors are out, so a model that failed validation is
                // never written.
                throw new System.ArgumentException();
            }
            this.WriteObject(_result);
        }
    }
}
