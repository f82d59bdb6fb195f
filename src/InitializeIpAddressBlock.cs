/*
 * Builds an IpAddressBlock model from twenty optional parameters and validates it with the model's
 * own Validate method. It then writes the model to the pipeline, or reports each failure and
 * throws. Every parameter stores its value in a backing field and raises a matching flag in its
 * setter. PowerShell runs a setter only for parameters the caller supplies, so ProcessRecord
 * copies exactly those onto a new model, in declaration order, and leaves the rest as the model's
 * constructor sets them. Nothing here checks how parameters relate, such as Cidr against Cidrs or
 * Ranges against ExcludedIps; the only check is the call to Validate.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IpAddressBlock")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock)
        })]
    public class InitializeIpAddressBlock : PSCmdlet
    {
        // ExcludedIps and Ranges share the IpPoolRange element type. Each list is forwarded as
        // bound, with no check here that the excluded ranges fall inside Ranges or Cidr.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange> _ExcludedIps;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange> ExcludedIps {
            get { return this._ExcludedIps; }
            set {
                this._ExcludedIps = value; this._ExcludedIpsSpecified = true; }
        }
        private bool _ExcludedIpsSpecified;

        // A plain bool, not a switch: -SyncRealization $false raises the flag and copies false.
        // Omitting it leaves the model property unset, even though this field also reads false.
        private bool _SyncRealization;
        [Parameter(Mandatory =false)]
        public bool SyncRealization {
            get { return this._SyncRealization; }
            set {
                this._SyncRealization = value; this._SyncRealizationSpecified = true; }
        }
        private bool _SyncRealizationSpecified;

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange> _Ranges;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange> Ranges {
            get { return this._Ranges; }
            set {
                this._Ranges = value; this._RangesSpecified = true; }
        }
        private bool _RangesSpecified;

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

        // UsedSize, TotalSize and AvailableAllocationSize are strings, so PowerShell applies no
        // numeric conversion and any text, even non-numeric, is copied as given.
        private string _UsedSize;
        [Parameter(Mandatory =false)]
        public string UsedSize {
            get { return this._UsedSize; }
            set {
                this._UsedSize = value; this._UsedSizeSpecified = true; }
        }
        private bool _UsedSizeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.ThirdPartyIPAMInfo _ThirdPartyIpam;
        [Parameter(Mandatory =false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ThirdPartyIPAMInfo ThirdPartyIpam {
            get { return this._ThirdPartyIpam; }
            set {
                this._ThirdPartyIpam = value; this._ThirdPartyIpamSpecified = true; }
        }
        private bool _ThirdPartyIpamSpecified;

        private string _TotalSize;
        [Parameter(Mandatory =false)]
        public string TotalSize {
            get { return this._TotalSize; }
            set {
                this._TotalSize = value; this._TotalSizeSpecified = true; }
        }
        private bool _TotalSizeSpecified;

        // A decimal defaults to 0, so -UsagePercentage 0 and no argument look the same in this
        // field. Only the flag below separates them, and no range is enforced here.
        private decimal _UsagePercentage;
        [Parameter(Mandatory =false)]
        public decimal UsagePercentage {
            get { return this._UsagePercentage; }
            set {
                this._UsagePercentage = value; this._UsagePercentageSpecified = true; }
        }
        private bool _UsagePercentageSpecified;

        private string _DisplayName;
        [Parameter(Mandatory =false)]
        public string DisplayName {
            get { return this._DisplayName; }
            set {
                this._DisplayName = value; this._DisplayNameSpecified = true; }
        }
        private bool _DisplayNameSpecified;

        // Same bool pattern as SyncRealization: the flag, not the field, decides whether false is
        // written.
        private bool _SubnetExclusive;
        [Parameter(Mandatory =false)]
        public bool SubnetExclusive {
            get { return this._SubnetExclusive; }
            set {
                this._SubnetExclusive = value; this._SubnetExclusiveSpecified = true; }
        }
        private bool _SubnetExclusiveSpecified;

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

        private string _AvailableAllocationSize;
        [Parameter(Mandatory =false)]
        public string AvailableAllocationSize {
            get { return this._AvailableAllocationSize; }
            set {
                this._AvailableAllocationSize = value; this._AvailableAllocationSizeSpecified = true; }
        }
        private bool _AvailableAllocationSizeSpecified;

        private int _Revision;
        [Parameter(Mandatory =false)]
        public int Revision {
            get { return this._Revision; }
            set {
                this._Revision = value; this._RevisionSpecified = true; }
        }
        private bool _RevisionSpecified;

        // Cidr and Cidrs are independent parameters: a caller may pass both, one or neither, and
        // each is copied when supplied.
        private string _Cidr;
        [Parameter(Mandatory =false)]
        public string Cidr {
            get { return this._Cidr; }
            set {
                this._Cidr = value; this._CidrSpecified = true; }
        }
        private bool _CidrSpecified;

        // Enum nested in IpAddressBlock. When not supplied, the field holds the enum's default,
        // but that default is never copied because the flag stays false.
        private EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock.VisibilityEnum _Visibility;
        [Parameter(Mandatory =false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock.VisibilityEnum Visibility {
            get { return this._Visibility; }
            set {
                this._Visibility = value; this._VisibilitySpecified = true; }
        }
        private bool _VisibilitySpecified;

        private string _Id;
        [Parameter(Mandatory =false)]
        public string Id {
            get { return this._Id; }
            set {
                this._Id = value; this._IdSpecified = true; }
        }
        private bool _IdSpecified;

        private System.Collections.Generic.List<string> _Cidrs;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<string> Cidrs {
            get { return this._Cidrs; }
            set {
                this._Cidrs = value; this._CidrsSpecified = true; }
        }
        private bool _CidrsSpecified;

        // Each call builds one model. All twenty guarded copies finish before Validate runs, so
        // validation sees the complete object.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock");
            EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock _result = new EvteTo.Bindings.Nsx.Policy.Model.IpAddressBlock();
            // A raised flag forwards the bound value, including null for any reference-typed
            // parameter. A lowered flag skips the property so the model keeps its constructor
            // value.
            if (_ExcludedIpsSpecified) {
                _result.ExcludedIps = this.ExcludedIps;
            }
            if (_SyncRealizationSpecified) {
                _result.SyncRealization = this.SyncRealization;
            }
            if (_RangesSpecified) {
                _result.Ranges = this.Ranges;
            }
            if (_DescriptionSpecified) {
                _result.Description = this.Description;
            }
            if (_SelfSpecified) {
                _result.Self = this.Self;
            }
            if (_UsedSizeSpecified) {
                _result.UsedSize = this.UsedSize;
            }
            if (_ThirdPartyIpamSpecified) {
                _result.ThirdPartyIpam = this.ThirdPartyIpam;
            }
            if (_TotalSizeSpecified) {
                _result.TotalSize = this.TotalSize;
            }
            // Example: -UsagePercentage 0 sets the flag and copies 0 here, while omitting it skips
            // this line and the model's own value stands.
            if (_UsagePercentageSpecified) {
                _result.UsagePercentage = this.UsagePercentage;
            }
            if (_DisplayNameSpecified) {
                _result.DisplayName = this.DisplayName;
            }
            if (_SubnetExclusiveSpecified) {
                _result.SubnetExclusive = this.SubnetExclusive;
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
            if (_AvailableAllocationSizeSpecified) {
                _result.AvailableAllocationSize = this.AvailableAllocationSize;
            }
            if (_RevisionSpecified) {
                _result.Revision = this.Revision;
            }
            if (_CidrSpecified) {
                _result.Cidr = this.Cidr;
            }
            // With -Visibility omitted this copy is skipped, so the enum's default member is not
            // written onto the model.
            if (_VisibilitySpecified) {
                _result.Visibility = this.Visibility;
            }
            if (_IdSpecified) {
                _result.Id = this.Id;
            }
            if (_CidrsSpecified) {
                _result.Cidrs = this.Cidrs;
            }
            // Validate's result may be null or empty, and both mean success. Otherwise the loop
            // below reports every entry before anything is thrown.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    // One non-terminating InvalidArgument error per result, carrying its message
                    // and the result as target object, so all failures are visible at once.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the call as a terminating error after the records are written, which keeps
                // an invalid IpAddressBlock from reaching the pipeline.
                throw new System.ArgumentException();
            }
            // Reached only when validation produced no results. The model is written to the
            // pipeline as a single object.
            this.WriteObject(_result);
        }
    }
}
