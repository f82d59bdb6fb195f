/*
 * Builds one SecurityProfileBindingMap model from eight optional parameters and emits it once
 * validation reports nothing. Each setter stores its value and raises a Specified flag, and
 * ProcessRecord copies only flagged values onto a new object. With no parameters at all, the model
 * is validated exactly as constructed. Validation results are written as error records, and then
 * an exception ends the call.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a new SecurityProfileBindingMap, validates it and writes it out. None of
    /// its parameters are mandatory, and the bound values are copied onto the object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SecurityProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileBindingMap))]
    public class InitializeSecurityProfileBindingMap : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                // Raised for any bound value, so -Description $null still overwrites the model's
                // Description.
                _DescriptionSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                // The SelfResourceLink is stored as passed; no check happens in this class before
                // Validate.
                _SelfSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                // An empty Tags list still counts as bound and replaces the model's Tags.
                _TagsSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Any int is accepted, negatives included, and copied unchanged when bound.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                // Id is stored without any format check in this class.
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// <see cref="PSCmdlet.ProcessRecord()"/>
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileBindingMap");

            // The object is created with default values, and the bound parameters are applied
            // before validation.
            var output = new EvteTo.Bindings.Nsx.Policy.Model.SecurityProfileBindingMap();
            // Example: with only -DisplayName bound, just the DisplayName block runs and the rest
            // of the model keeps its constructed values.
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                output.Children = Children;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }

            // A null or empty result from Validate means the object is accepted.
            var results = output.Validate();
            // Any runs first and the loop then enumerates the results a second time.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each result is written as a separate InvalidArgument error carrying the
                    // result as target and its ErrorMessage as text.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }

                // Thrown after all errors are written, so the object is never emitted when a check
                // fails.
                throw new ArgumentException();
            }

            // Reached only when Validate returned no results; writes one
            // SecurityProfileBindingMap.
            WriteObject(output);
        }
    }
}
