/*
 * Assembles a ChildPolicyFailureDomain model from cmdlet parameters and writes it out once it
 * validates. Property setters save each value and flag it as bound. ProcessRecord reads the flags
 * so that only supplied parameters reach the new model. The model's Validate governs the result:
 * no failures means output, while any failure means one error record per failure and then an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact None keeps the cmdlet from ever asking for confirmation. OutputType tells
    /// PowerShell to expect ChildPolicyFailureDomain objects.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyFailureDomain", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyFailureDomain))]
    public class InitializeChildPolicyFailureDomain : PSCmdlet
    {

        /// <summary>
        /// Each value is kept alongside a Specified flag, so ProcessRecord copies what the caller
        /// gave, even false or 0, and skips what was left out.
        /// </summary>
        private string _Description;
        private bool   _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool   _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The required PolicyFailureDomain payload, flagged like every other field.
        /// </summary>
        private PolicyFailureDomain _PolicyFailureDomain;
        private bool _PolicyFailureDomainSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool   _DisplayNameSpecified;
        private string _Id;
        private bool   _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// This is a bool parameter, not a switch, so the caller passes a value, for example
        /// -MarkForOverride $true. Either value sets the flag.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// Binding rejects or prompts for a missing value, so ProcessRecord never starts without it
        /// under normal binding.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyFailureDomain PolicyFailureDomain
        {
            get
            {
                return _PolicyFailureDomain;
            }
            set
            {
                _PolicyFailureDomain = value;
                _PolicyFailureDomainSpecified = true;
            }
        }
        /// <summary>
        /// For example, -Revision 3 sets the flag and copies 3, while no -Revision leaves Revision
        /// as the model constructs it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// The caller's list is assigned directly; an empty list still counts as specified and is
        /// passed on.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Copies flagged values, validates, then either emits the model or reports the failures
        /// and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written to the debug stream, which appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyFailureDomain");
            // Only flagged properties are assigned afterwards; all others stay as the constructor
            // leaves them.
            ChildPolicyFailureDomain newObject = new ChildPolicyFailureDomain();
            if (_DescriptionSpecified)
            {
                newObject.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                newObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                newObject.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            // Under enforced Mandatory binding this branch always runs.
            if (_PolicyFailureDomainSpecified)
            {
                newObject.PolicyFailureDomain = PolicyFailureDomain;
            }
            if (_RevisionSpecified)
            {
                newObject.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                newObject.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                newObject.Id = Id;
            }
            if (_TagsSpecified)
            {
                newObject.Tags = Tags;
            }
            // An explicit -MarkedForDelete $false is copied too, because the flag records that it
            // was given.
            if (_MarkedForDeleteSpecified)
            {
                newObject.MarkedForDelete = MarkedForDelete;
            }

            // The result of Validate may hold several failures.
            IEnumerable<IValidationResult> validationResults = newObject.Validate();
            // A null or empty result counts as valid, so the model goes straight to output.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Non-terminating, so the loop continues and reports every failure. Each
                    // record uses category InvalidArgument, an empty error id, and the validation
                    // result as its target.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "",ErrorCategory.InvalidArgument,validationResult));
                }
                // Ends the cmdlet after all errors are written. A model with one failure yields
                // one error record, then this exception, and no output.
                throw new ArgumentException();
            }
            // Emitted only when Validate reported no failures.
            WriteObject(newObject);
        }
    }
}
