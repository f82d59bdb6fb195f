/*
 * Builds a MACAddressExpression model from one mandatory list of MAC address strings plus eight
 * optional metadata parameters, validates it and writes it out. Each property pairs a backing
 * field with a Specified flag set by its setter. ProcessRecord assigns only flagged values to a
 * new model, so omitted optional parameters leave the model as constructed. Any validation result
 * is reported as its own error, and a terminating exception then stops the command without output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "MACAddressExpression", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(MACAddressExpression))]
    public class InitializeMACAddressExpression : PSCmdlet {

        private string _Description;

        /// <summary>
        /// Raised by the setter and never cleared. Any binding of Description, including an empty
        /// string, leads to an assignment in ProcessRecord.
        /// </summary>
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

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

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        /// <summary>
        /// An optional list. Binding an empty list still raises the flag, so the model receives an
        /// empty list rather than being left alone.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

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

        /// <summary>
        /// An int field starts at 0, so without this flag -Revision 0 and no -Revision would be
        /// indistinguishable. With it, only the explicit form assigns 0.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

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

        private string _Id;

        private bool _IdSpecified;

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

        private List<string> _MacAddresses;

        private bool _MacAddressesSpecified;

        /// <summary>
        /// The only mandatory parameter. PowerShell will not run the cmdlet without a non-empty
        /// list. The strings themselves are not checked here, leaving any MAC format rule to
        /// Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> MacAddresses {
            get {
                return _MacAddresses;
            }
            set {
                _MacAddresses = value;
                _MacAddressesSpecified = true;
            }
        }

        /// <summary>
        /// Assigns the flagged members to a new model in declaration order, then validates and
        /// either emits the object or reports errors and throws.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MACAddressExpression");
            var item = new MACAddressExpression();
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                item.Children = Children;
            }
            if (_TagsSpecified) {
                item.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }
            // Assigned last. Because binding has enforced the mandatory rule, this branch always
            // runs.
            if (_MacAddressesSpecified) {
                item.MacAddresses = MacAddresses;
            }
            var validationResults = item.Validate();
            // Null and empty results both count as valid.
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    // One InvalidArgument error per result, with an empty error id and the result
                    // as target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // The bare exception stops the command after all errors have been written, so the
                // invalid expression is not emitted.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
