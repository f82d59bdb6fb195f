/*
 * Fills a ChildIpAddressPoolSubnet model with the parameters the caller bound, validates it, and
 * writes it to the pipeline. Every parameter property stores its value and sets a Specified flag.
 * ProcessRecord checks those flags so unbound parameters never touch the model and it keeps its
 * own defaults. Validation problems become individual non-terminating errors, then an
 * ArgumentException stops the command before any output. No parameter binds from the pipeline, so
 * each record produces a fresh model with identical values.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    /// <summary>
    /// Cmdlet that emits one ChildIpAddressPoolSubnet built from the bound parameters, once for
    /// each pipeline record. ConfirmImpact.None means it never asks for confirmation.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildIpAddressPoolSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressPoolSubnet)})]
    public class InitializeChildIpAddressPoolSubnet : PSCmdlet {

        // The Specified flag, not the value, records whether the parameter was bound. An explicit
        // null or empty Description is therefore copied, and an omitted one is not.
        private string _Description;
        private bool _DescriptionSpecified;

        // The bool value alone cannot show intent. The flag lets -MarkForOverride:$false be copied
        // while an omitted switch is skipped.
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        // An explicit 0 is copied because the flag is set. An omitted Revision leaves the model's
        // default unchanged.
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        // Field for the mandatory parameter, so its flag is always set when ProcessRecord runs.
        private EvteTo.Bindings.Nsx.Policy.Model.IpAddressPoolSubnet _IpAddressPoolSubnet;
        private bool _IpAddressPoolSubnetSpecified;

        // A bound $null still sets the flag and is passed through to the model as null.
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The flag is raised alongside the value and never cleared, so a bound parameter
            // applies to every model this instance emits.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride {
            get {
                return _MarkForOverride;
            }
            set {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return _RequestParameter;
            }
            set {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        // Mandatory = true makes PowerShell prompt for or reject a missing IpAddressPoolSubnet
        // before ProcessRecord is reached.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpAddressPoolSubnet IpAddressPoolSubnet {
            get {
                return _IpAddressPoolSubnet;
            }
            set {
                _IpAddressPoolSubnet = value;
                _IpAddressPoolSubnetSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete {
            get {
                return _MarkedForDelete;
            }
            set {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        // Invoked once per input record; it builds a new model purely from the stored parameters.
        protected override void ProcessRecord() {
            // Printed only when debug output is enabled, e.g. via -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressPoolSubnet");
            // Each call creates its own model, so objects from separate records are distinct
            // instances.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ChildIpAddressPoolSubnet();
            // Copies happen only for bound parameters. Unbound ones are skipped so the model's
            // defaults are not replaced by the field's null, false or 0.
            if (_DescriptionSpecified) {
                model.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                model.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                model.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                model.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                model.Self = Self;
            }
            if (_RevisionSpecified) {
                model.Revision = Revision;
            }
            if (_DisplayNameSpecified) {
                model.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                model.Id = Id;
            }
            // Always true here because IpAddressPoolSubnet is mandatory.
            if (_IpAddressPoolSubnetSpecified) {
                model.IpAddressPoolSubnet = IpAddressPoolSubnet;
            }
            if (_TagsSpecified) {
                model.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                model.MarkedForDelete = MarkedForDelete;
            }
            // A null return is handled the same as an empty one, and both let the model through.
            var validationResults = model.Validate();
            // Example: four failed checks give four error records and one terminating exception,
            // while zero results skip this block entirely.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Wraps each result's ErrorMessage in an ArgumentException under
                    // InvalidArgument, with an empty error id and the result itself as target
                    // object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Becomes a terminating error, so execution never reaches WriteObject for an
                // invalid model. The details are in the records written above.
                throw new ArgumentException();
            }
            // Written only after Validate returned null or no results.
            WriteObject(model);
        }
    }
}
