/*
 * Builds a FloodProtectionProfileBindingMap model in which ProfilePath is the only mandatory
 * parameter. Setters store values and raise Specified flags, and ProcessRecord copies only flagged
 * values onto a new model before running its Validate method. Any validation results are written
 * as errors and followed by a terminating exception; otherwise the model is written to the
 * pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FloodProtectionProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfileBindingMap))]
    public class InitializeFloodProtectionProfileBindingMap : PSCmdlet {
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;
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
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Mandatory with no AllowNull or AllowEmptyString attribute, so PowerShell rejects a
        /// missing value, $null or an empty string at binding, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String ProfilePath {
            get {
                return _ProfilePath;
            }
            set {
                _ProfilePath = value;
                _ProfilePathSpecified = true;
            }
        }
        private System.String _ProfilePath;
        private bool _ProfilePathSpecified;
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Runs once per input record and builds a new model each time from the current backing
        /// fields and flags.
        /// </summary>
        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfileBindingMap");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfileBindingMap();
            if (_DescriptionSpecified)
            {
                _finalModel.Description = Description;
            }
            if (_SelfSpecified)
            {
                _finalModel.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _finalModel.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _finalModel.Children = Children;
            }
            if (_TagsSpecified)
            {
                _finalModel.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                _finalModel.ResourceType = ResourceType;
            }
            // In a normal call this flag is always set because ProfilePath is mandatory; the check
            // keeps the same shape as the optional properties.
            if (_ProfilePathSpecified)
            {
                _finalModel.ProfilePath = ProfilePath;
            }
            if (_RevisionSpecified)
            {
                _finalModel.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _finalModel.Id = Id;
            }

            // Validation sees the model only after every flagged value has been copied; its
            // results are read below for their ErrorMessage.
            var _result = _finalModel.Validate();

            // Null and empty results both mean the model passed; only a non-empty collection stops
            // the record.
            if(_result != null && _result.Any())
            {
                foreach (var item in _result)
                {
                    // Each result is written as its own non-terminating InvalidArgument error with
                    // an empty error id and the result as target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Ends the record with a terminating error after all messages are written, so the
                // invalid model is never emitted.
                throw new ArgumentException();
            }

            // Reached only when validation returned nothing; the model is the cmdlet's sole output
            // for this record.
            WriteObject(_finalModel);
        }

    }
}
