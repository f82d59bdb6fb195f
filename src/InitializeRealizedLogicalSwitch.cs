/*
 * Implements a PowerShell cmdlet that produces a RealizedLogicalSwitch model from command
 * parameters, checks it with the model's Validate method and emits it. Each parameter property
 * writes to a backing field and also marks a companion boolean, so the cmdlet knows which
 * parameters the caller actually bound. ProcessRecord creates a new model, assigns only the marked
 * values, and leaves every other property at the model's default. If validation reports anything,
 * each report is written as an error and the command then throws. Otherwise the single model
 * object is written to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registered as Initialize-RealizedLogicalSwitch, and OutputType advertises
    /// RealizedLogicalSwitch as the output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RealizedLogicalSwitch")]
    [OutputType(typeof(RealizedLogicalSwitch))]
    public class InitializeRealizedLogicalSwitch : PSCmdlet
    {
        #region Private Fields

        private string _Description;
        /// <summary>
        /// Each value field is paired with a Specified flag that only its property's setter can
        /// set. This lets ProcessRecord skip parameters that were never bound, even when their
        /// field holds a usable default.
        /// </summary>
        private bool _DescriptionSpecified;

        private List<string> _IntentReference;
        private bool _IntentReferenceSpecified;

        private List<ConfigurationStateElement> _PublishStatusErrorDetails;
        private bool _PublishStatusErrorDetailsSpecified;

        /// <summary>
        /// A long left unbound stays 0, the same as an explicit -TimeTakenForRealization 0. The
        /// companion flag is what separates the two cases.
        /// </summary>
        private long _TimeTakenForRealization;
        private bool _TimeTakenForRealizationSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        private string _RuntimeError;
        private bool _RuntimeErrorSpecified;

        /// <summary>
        /// Same reasoning as above for an int: the flag decides whether 0 is copied onto the model
        /// or skipped.
        /// </summary>
        private int _PublishStatusErrorCode;
        private bool _PublishStatusErrorCodeSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        private string _RealizationSpecificIdentifier;
        private bool _RealizationSpecificIdentifierSpecified;

        private string _PublishStatus;
        private bool _PublishStatusSpecified;

        private string _RuntimeStatus;
        private bool _RuntimeStatusSpecified;

        private List<PolicyAlarmResource> _Alarms;
        private bool _AlarmsSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private string _OperationalStatus;
        private bool _OperationalStatusSpecified;

        private string _RealizationApi;
        private bool _RealizationApiSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Its default is the enum member backed by zero, but since State is mandatory that default
        /// is never what reaches the model.
        /// </summary>
        private PolicyRealizedResource.StateEnum _State;
        private bool _StateSpecified;

        private string _Id;
        private bool _IdSpecified;

        private string _OperationalStatusError;
        private bool _OperationalStatusErrorSpecified;

        private string _PublishStatusError;
        private bool _PublishStatusErrorSpecified;

        #endregion Private Fields

        #region Parameters

        /// <summary>
        /// Left out, this parameter has no effect on the model because its flag stays false.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<string> IntentReference
        {
            get { return this._IntentReference; }
            set
            {
                this._IntentReference = value;
                _IntentReferenceSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<ConfigurationStateElement> PublishStatusErrorDetails
        {
            get { return this._PublishStatusErrorDetails; }
            set
            {
                this._PublishStatusErrorDetails = value;
                _PublishStatusErrorDetailsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public long TimeTakenForRealization
        {
            get { return this._TimeTakenForRealization; }
            // Any long, including a negative value, is stored as given. Range rules, if any, are
            // applied only by the model's Validate method.
            set
            {
                this._TimeTakenForRealization = value;
                _TimeTakenForRealizationSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set
            {
                this._Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string RuntimeError
        {
            get { return this._RuntimeError; }
            set
            {
                this._RuntimeError = value;
                _RuntimeErrorSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int PublishStatusErrorCode
        {
            get { return this._PublishStatusErrorCode; }
            set
            {
                this._PublishStatusErrorCode = value;
                _PublishStatusErrorCodeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set
            {
                this._DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set
            {
                this._Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string RealizationSpecificIdentifier
        {
            get { return this._RealizationSpecificIdentifier; }
            set
            {
                this._RealizationSpecificIdentifier = value;
                _RealizationSpecificIdentifierSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string PublishStatus
        {
            get { return this._PublishStatus; }
            set
            {
                this._PublishStatus = value;
                _PublishStatusSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string RuntimeStatus
        {
            get { return this._RuntimeStatus; }
            set
            {
                this._RuntimeStatus = value;
                _RuntimeStatusSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<PolicyAlarmResource> Alarms
        {
            get { return this._Alarms; }
            set
            {
                this._Alarms = value;
                _AlarmsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set
            {
                this._ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string OperationalStatus
        {
            get { return this._OperationalStatus; }
            set
            {
                this._OperationalStatus = value;
                _OperationalStatusSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string RealizationApi
        {
            get { return this._RealizationApi; }
            set
            {
                this._RealizationApi = value;
                _RealizationApiSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set
            {
                this._Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>
        /// State is the only mandatory parameter of this cmdlet. The binder demands it before
        /// ProcessRecord runs, so its flag is always true when the model is built.
        /// </summary>
        [Parameter(Mandatory = true)]
        public PolicyRealizedResource.StateEnum State
        {
            get { return this._State; }
            set
            {
                this._State = value;
                _StateSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                _IdSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string OperationalStatusError
        {
            get { return this._OperationalStatusError; }
            set
            {
                this._OperationalStatusError = value;
                _OperationalStatusErrorSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string PublishStatusError
        {
            get { return this._PublishStatusError; }
            set
            {
                this._PublishStatusError = value;
                _PublishStatusErrorSpecified = true;
            }
        }

        #endregion Parameters

        /// <summary>
        /// Creates a fresh RealizedLogicalSwitch each time it is called. Values come only from
        /// bound parameters, since none is marked to accept pipeline input.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RealizedLogicalSwitch");
            RealizedLogicalSwitch model = new RealizedLogicalSwitch();
            // The flag checks make the copy selective. For instance, -State plus -DisplayName
            // given, with everything else omitted, sets exactly those two properties on the model.
            if (this._DescriptionSpecified)
            {
                model.Description = this.Description;
            }
            if (this._IntentReferenceSpecified)
            {
                model.IntentReference = this.IntentReference;
            }
            if (this._PublishStatusErrorDetailsSpecified)
            {
                model.PublishStatusErrorDetails = this.PublishStatusErrorDetails;
            }
            // Guarded so an omitted time does not overwrite the model's default with the field's
            // initial 0.
            if (this._TimeTakenForRealizationSpecified)
            {
                model.TimeTakenForRealization = this.TimeTakenForRealization;
            }
            if (this._SelfSpecified)
            {
                model.Self = this.Self;
            }
            if (this._RuntimeErrorSpecified)
            {
                model.RuntimeError = this.RuntimeError;
            }
            if (this._PublishStatusErrorCodeSpecified)
            {
                model.PublishStatusErrorCode = this.PublishStatusErrorCode;
            }
            if (this._DisplayNameSpecified)
            {
                model.DisplayName = this.DisplayName;
            }
            if (this._TagsSpecified)
            {
                model.Tags = this.Tags;
            }
            if (this._RealizationSpecificIdentifierSpecified)
            {
                model.RealizationSpecificIdentifier = this.RealizationSpecificIdentifier;
            }
            if (this._PublishStatusSpecified)
            {
                model.PublishStatus = this.PublishStatus;
            }
            if (this._RuntimeStatusSpecified)
            {
                model.RuntimeStatus = this.RuntimeStatus;
            }
            if (this._AlarmsSpecified)
            {
                model.Alarms = this.Alarms;
            }
            if (this._ResourceTypeSpecified)
            {
                model.ResourceType = this.ResourceType;
            }
            if (this._OperationalStatusSpecified)
            {
                model.OperationalStatus = this.OperationalStatus;
            }
            if (this._RealizationApiSpecified)
            {
                model.RealizationApi = this.RealizationApi;
            }
            if (this._RevisionSpecified)
            {
                model.Revision = this.Revision;
            }
            // Always true because State is mandatory. It is written the same way as the optional
            // properties for uniformity.
            if (this._StateSpecified)
            {
                model.State = this.State;
            }
            if (this._IdSpecified)
            {
                model.Id = this.Id;
            }
            if (this._OperationalStatusErrorSpecified)
            {
                model.OperationalStatusError = this.OperationalStatusError;
            }
            if (this._PublishStatusErrorSpecified)
            {
                model.PublishStatusError = this.PublishStatusError;
            }
            // The model is validated only after every copy has been made. A null return is handled
            // like an empty one, meaning the model is valid.
            IEnumerable<IValidationResult> validationResults = model.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Reports every validation result, not just the first, each as a separate
                // non-terminating error. Each carries an ArgumentException with the result's
                // message, the InvalidArgument category, an empty error id, and the result as
                // target object.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing ends the command with a terminating error once all results have been
                // reported, so an invalid model is never written out.
                throw new ArgumentException();
            }
            // Emits the validated model as the cmdlet's only output object.
            WriteObject(model);
        }
    }    
}
