/*
 * Builds a RealizedNSGroupMemberEvaluation object from the cmdlet's parameters and writes it to
 * the pipeline once the object's own Validate reports no problems. Each parameter is a property
 * whose setter also raises a private Specified flag. ProcessRecord reads those flags and copies
 * only bound values onto a new object. It then either writes one error record per validation
 * result and throws, or emits the object.
 */
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Create an instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.RealizedNSGroupMemberEvaluation"/> </summary>
    [Cmdlet("Initialize", "RealizedNSGroupMemberEvaluation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo. Bindings.Nsx.Policy.Model.RealizedNSGroupMemberEvaluation))]
    public class InitializeRealizedNSGroupMemberEvaluation : System.Management.Automation.PSCmdlet
    {
        #region Cmdlet  Parameters

        /// <summary>
        /// The setter pairs the value with a Specified flag. ProcessRecord copies Description only
        /// when that flag is true, whatever the value is.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description; }
            // Because the flag is raised on every set, binding $null still counts as specified and
            // is carried onto the result.
            set { _Description = value; _DescriptionSpecified = true; }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// The bound list is assigned to result.IntentReference as one object. Its items are not
        /// inspected in this cmdlet.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> IntentReference
        {
            get { return _IntentReference; }
            set { _IntentReference = value; _IntentReferenceSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _IntentReference;
        private bool _IntentReferenceSpecified;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ConfigurationStateElement> PublishStatusErrorDetails
        {
            get { return _PublishStatusErrorDetails; }
            set { _PublishStatusErrorDetails = value; _PublishStatusErrorDetailsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ConfigurationStateElement> _PublishStatusErrorDetails;
        private bool _PublishStatusErrorDetailsSpecified;

        /// <summary>
        /// An Int64 defaults to 0, so -TimeTakenForRealization 0 is distinguishable from an omitted
        /// parameter only through _TimeTakenForRealizationSpecified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 TimeTakenForRealization
        {
            get { return _TimeTakenForRealization; }
            set { _TimeTakenForRealization = value; _TimeTakenForRealizationSpecified = true; }
        }
        private System.Int64 _TimeTakenForRealization;
        private bool _TimeTakenForRealizationSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public System.String RuntimeError
        {
            get { return _RuntimeError; }
            set { _RuntimeError = value; _RuntimeErrorSpecified = true; }
        }
        private System.String _RuntimeError;
        private bool _RuntimeErrorSpecified;

        /// <summary>
        /// PublishStatusErrorCode is an Int32, so 0 is both its unset value and a legal input. The
        /// flag tells the two apart.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 PublishStatusErrorCode
        {
            get { return _PublishStatusErrorCode; }
            set { _PublishStatusErrorCode = value; _PublishStatusErrorCodeSpecified = true; }
        }
        private System.Int32 _PublishStatusErrorCode;
        private bool _PublishStatusErrorCodeSpecified;

        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// When Tags is omitted, the flag stays false and result.Tags is left untouched rather than
        /// set to null or an empty list.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public System.String RealizationSpecificIdentifier
        {
            get { return _RealizationSpecificIdentifier; }
            set { _RealizationSpecificIdentifier = value; _RealizationSpecificIdentifierSpecified = true; }
        }
        private System.String _RealizationSpecificIdentifier;
        private bool _RealizationSpecificIdentifierSpecified;

        [Parameter(Mandatory = false)]
        public System.String PublishStatus
        {
            get { return _PublishStatus; }
            set { _PublishStatus = value; _PublishStatusSpecified = true; }
        }
        private System.String _PublishStatus;
        private bool _PublishStatusSpecified;

        [Parameter(Mandatory = false)]
        public System.String RuntimeStatus
        {
            get { return _RuntimeStatus; }
            set { _RuntimeStatus = value; _RuntimeStatusSpecified = true; }
        }
        private System.String _RuntimeStatus;
        private bool _RuntimeStatusSpecified;

        /// <summary>
        /// Alarms follows the same rule as the other lists. The bound list is passed over as a
        /// whole, and an omitted one is not copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyAlarmResource> Alarms
        {
            get { return _Alarms; }
            set { _Alarms = value; _AlarmsSpecified = true; }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PolicyAlarmResource> _Alarms;
        private bool _AlarmsSpecified;

        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public System.String OperationalStatus
        {
            get { return _OperationalStatus; }
            set { _OperationalStatus = value; _OperationalStatusSpecified = true; }
        }
        private System.String _OperationalStatus;
        private bool _OperationalStatusSpecified;

        [Parameter(Mandatory = false)]
        public System.String RealizationApi
        {
            get { return _RealizationApi; }
            set { _RealizationApi = value; _RealizationApiSpecified = true; }
        }
        private System.String _RealizationApi;
        private bool _RealizationApiSpecified;

        /// <summary>
        /// For example, -Revision 0 leaves _Revision at 0 but sets _RevisionSpecified, so
        /// ProcessRecord assigns result.Revision = 0. Without the parameter, that assignment is
        /// skipped.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// State is the only mandatory parameter here, and its type is
        /// PolicyRealizedResource.StateEnum. The binder demands a value before ProcessRecord runs,
        /// so _StateSpecified is set whenever the copy step is reached.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRealizedResource.StateEnum State
        {
            get { return _State; }
            set { _State = value; _StateSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRealizedResource.StateEnum _State;
        private bool _StateSpecified;

        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        private System.String _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public System.String OperationalStatusError
        {
            get { return _OperationalStatusError; }
            set { _OperationalStatusError = value; _OperationalStatusErrorSpecified = true; }
        }
        private System.String _OperationalStatusError;
        private bool _OperationalStatusErrorSpecified;

        [Parameter(Mandatory = false)]
        public System.String PublishStatusError
        {
            get { return _PublishStatusError; }
            set { _PublishStatusError = value; _PublishStatusErrorSpecified = true; }
        }
        private System.String _PublishStatusError;
        private bool _PublishStatusErrorSpecified;

        #endregion

        /// <summary>
        /// No parameter accepts pipeline input, so a single invocation runs this method once and
        /// writes at most one object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This text appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RealizedNSGroupMemberEvaluation");
            // A fresh object is built on each run. Only the parameter fields carry values into it.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.RealizedNSGroupMemberEvaluation();
            // Each guarded block sets a different property. Properties for unbound parameters keep
            // whatever the constructor assigned.
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_IntentReferenceSpecified)
            {
                result.IntentReference = IntentReference;
            }
            if (_PublishStatusErrorDetailsSpecified)
            {
                result.PublishStatusErrorDetails = PublishStatusErrorDetails;
            }
            if (_TimeTakenForRealizationSpecified)
            {
                result.TimeTakenForRealization = TimeTakenForRealization;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_RuntimeErrorSpecified)
            {
                result.RuntimeError = RuntimeError;
            }
            if (_PublishStatusErrorCodeSpecified)
            {
                result.PublishStatusErrorCode = PublishStatusErrorCode;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_RealizationSpecificIdentifierSpecified)
            {
                result.RealizationSpecificIdentifier = RealizationSpecificIdentifier;
            }
            if (_PublishStatusSpecified)
            {
                result.PublishStatus = PublishStatus;
            }
            if (_RuntimeStatusSpecified)
            {
                result.RuntimeStatus = RuntimeStatus;
            }
            if (_AlarmsSpecified)
            {
                result.Alarms = Alarms;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_OperationalStatusSpecified)
            {
                result.OperationalStatus = OperationalStatus;
            }
            if (_RealizationApiSpecified)
            {
                result.RealizationApi = RealizationApi;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_StateSpecified)
            {
                result.State = State;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_OperationalStatusErrorSpecified)
            {
                result.OperationalStatusError = OperationalStatusError;
            }
            if (_PublishStatusErrorSpecified)
            {
                result.PublishStatusError = PublishStatusError;
            }

            // The checks themselves live in the model's Validate. Here, a null sequence and an
            // empty sequence both mean success.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            // Any only tests for a first result. The loop afterwards goes through all of them, so
            // every problem is surfaced.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each validation result becomes a non-terminating error holding its
                    // ErrorMessage, an empty error id, category InvalidArgument, and the result
                    // itself as target object. These can be read from $Error or -ErrorVariable.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after all errors are written, this parameterless exception makes the call
                // fail so the invalid object is never emitted.
                throw new ArgumentException();
            }

            // This runs only after Validate found no problems, and the object written is the
            // instance that was validated.
            WriteObject(result);
        }
    }
}
