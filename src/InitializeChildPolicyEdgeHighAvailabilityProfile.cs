/*
 * Builds a ChildPolicyEdgeHighAvailabilityProfile model object from cmdlet parameters and writes
 * it to the pipeline. Each parameter property stores its value in a private field, and its setter
 * raises a matching Specified flag. ProcessRecord reads those flags and copies only the bound
 * values onto a newly constructed model. The model's own Validate then decides the outcome. With
 * no failures the object is emitted; otherwise each failure is reported as an error and the call
 * ends with an exception.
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
    /// ConfirmImpact None means the cmdlet never asks for confirmation. OutputType only declares
    /// the emitted type to PowerShell; the object actually written is the one built in
    /// ProcessRecord.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyEdgeHighAvailabilityProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyEdgeHighAvailabilityProfile))]
    public class InitializeChildPolicyEdgeHighAvailabilityProfile : PSCmdlet
    {

        /// <summary>
        /// Each value field is paired with a Specified flag because a value alone cannot tell an
        /// omitted parameter from one given as its default: false for bools, 0 for int, null for
        /// references.
        /// </summary>
        private string _Description;
        private bool   _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private PolicyEdgeHighAvailabilityProfile _PolicyEdgeHighAvailabilityProfile;
        private bool _PolicyEdgeHighAvailabilityProfileSpecified;
        private string _ResourceType;
        private bool   _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// With only _Revision, passing -Revision 0 and leaving -Revision out would look the same.
        /// _RevisionSpecified keeps them apart, so an explicit 0 still reaches the model.
        /// </summary>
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
                // The flag is raised on any assignment, including null, and nothing in this class
                // clears it again.
                _DescriptionSpecified = true;
            }
        }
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
        /// <summary>
        /// Because this parameter is Mandatory, PowerShell's binder demands a value before
        /// ProcessRecord runs. Its flag is therefore set whenever ProcessRecord is reached through
        /// normal binding.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyEdgeHighAvailabilityProfile PolicyEdgeHighAvailabilityProfile
        {
            get
            {
                return _PolicyEdgeHighAvailabilityProfile;
            }
            set
            {
                _PolicyEdgeHighAvailabilityProfile = value;
                _PolicyEdgeHighAvailabilityProfileSpecified = true;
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
        /// Runs once per input record and builds a new model each time. The bound parameter fields
        /// and their flags persist across calls.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyEdgeHighAvailabilityProfile");
            // Properties not copied below keep whatever the model's constructor gives them. This
            // cmdlet never forces an omitted parameter to false, 0 or null.
            ChildPolicyEdgeHighAvailabilityProfile newObject = new ChildPolicyEdgeHighAvailabilityProfile();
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
            // This property is guarded like the optional ones; since binding enforces Mandatory,
            // the branch is taken whenever ProcessRecord runs.
            if (_PolicyEdgeHighAvailabilityProfileSpecified)
            {
                newObject.PolicyEdgeHighAvailabilityProfile = PolicyEdgeHighAvailabilityProfile;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            // Example: -Revision 5 sets the flag and copies 5, while omitting -Revision leaves the
            // model's Revision untouched.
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
            if (_MarkedForDeleteSpecified)
            {
                newObject.MarkedForDelete = MarkedForDelete;
            }

            // Validate returns zero or more failures.
            IEnumerable<IValidationResult> validationResults = newObject.Validate();
            // A null result and an empty sequence both count as valid, so either one skips
            // straight to WriteObject.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Each failure becomes a non-terminating error with an empty error id,
                    // category InvalidArgument and the validation result as its target object.
                    // Callers can see which rule failed through $Error or -ErrorVariable.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "",ErrorCategory.InvalidArgument,validationResult));
                }
                // Thrown only after every failure has been written. With two failures the caller
                // gets two error records, then this message-less exception ends the cmdlet and no
                // object is emitted.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(newObject);
        }
    }
}
