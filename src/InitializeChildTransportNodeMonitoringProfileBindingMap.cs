/*
 * Turns bound PowerShell parameters into a ChildTransportNodeMonitoringProfileBindingMap model and
 * emits it. Every parameter pairs a backing field with a flag that its setter raises.
 * ProcessRecord creates the model, transfers only the flagged values, then asks the model to
 * validate itself. Any validation result is reported as an error and followed by an exception, so
 * the model reaches the pipeline only when it passes. TransportNodeMonitoringProfileBindingMap is
 * the only mandatory parameter.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
	using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// <para type="synopsis">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap class.</para>
    /// <para type="description">Creates an instance of EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap class, and invokes its constructor with the provided initialization parameters.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildTransportNodeMonitoringProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap))]
    public class InitializeChildTransportNodeMonitoringProfileBindingMap : PSCmdlet
	{
        private string _Description;
        /// <summary>
        /// Stays false unless PowerShell bound -Description. ProcessRecord reads this flag rather
        /// than testing the string for null, so an explicitly empty description is still copied.
        /// </summary>
        private Boolean _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                // The flag is set on every assignment, so binding the parameter is what counts,
                // not the value it receives.
                this._DescriptionSpecified = true;
            }
        }
        private Boolean _MarkForOverride;
        /// <summary>
        /// Lets false be passed on purpose: -MarkForOverride:$false copies false onto the model,
        /// while omitting it leaves the model's value as constructed.
        /// </summary>
        private Boolean _MarkForOverrideSpecified;
        [Parameter(Mandatory = false)]
        public Boolean MarkForOverride
        {
            get
            {
                return this._MarkForOverride;
            }
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private Boolean _RequestParameterSpecified;
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get
            {
                return this._RequestParameter;
            }
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private TransportNodeMonitoringProfileBindingMap _TransportNodeMonitoringProfileBindingMap;
        private Boolean _TransportNodeMonitoringProfileBindingMapSpecified;
        /// <summary>
        /// Mandatory makes PowerShell require this value before ProcessRecord runs, which in a
        /// normal call guarantees its Specified flag is true.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TransportNodeMonitoringProfileBindingMap TransportNodeMonitoringProfileBindingMap
        {
            get
            {
                return this._TransportNodeMonitoringProfileBindingMap;
            }
            set
            {
                this._TransportNodeMonitoringProfileBindingMap = value;
                this._TransportNodeMonitoringProfileBindingMapSpecified = true;
            }
        }
        private int _Revision;
        /// <summary>
        /// Example: the caller passes -Revision 0, this flag becomes true and ProcessRecord assigns
        /// 0; without -Revision no assignment happens.
        /// </summary>
        private Boolean _RevisionSpecified;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private string _Id;
        private Boolean _IdSpecified;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private List<Tag> _Tags;
        /// <summary>
        /// The bound list reference is handed as is to the model's Tags setter in ProcessRecord.
        /// </summary>
        private Boolean _TagsSpecified;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private Boolean _MarkedForDelete;
        /// <summary>
        /// Same pattern as the other bool flag: an explicit false is copied, while an omitted
        /// parameter is not.
        /// </summary>
        private Boolean _MarkedForDeleteSpecified;
        [Parameter(Mandatory = false)]
        public Boolean MarkedForDelete
        {
            get
            {
                return this._MarkedForDelete;
            }
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }
        
        /// <summary>
        /// Initializes a new EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap class instance, and invokes its constructor with the provided initialization parameters.
        /// </summary>
        /// <returns>Initialized EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap class instance.</returns>
        protected override void ProcessRecord()
        {
            // Emitted only when debug output is enabled; it names the target model type.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap");
            // The parameterless constructor is used here.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ChildTransportNodeMonitoringProfileBindingMap();
            // From here on each guard copies one parameter; an unset flag skips the assignment
            // entirely instead of writing a default.
            if (this._DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                result.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                result.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                result.Self = this.Self;
            }
            // Copies the mandatory child object; binding requires it, so this block runs in every
            // normal invocation.
            if (this._TransportNodeMonitoringProfileBindingMapSpecified)
            {
                result.TransportNodeMonitoringProfileBindingMap = this.TransportNodeMonitoringProfileBindingMap;
            }
            if (this._RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = this.MarkedForDelete;
            }
            // Runs on the fully assembled model, so the checks see the final combination of copied
            // and constructor values.
            IEnumerable<IValidationResult> invalidImports = result.Validate();
            // Both a null return and an empty sequence mean the model is valid.
            if (invalidImports != null && invalidImports.Any())
            {
                foreach (IValidationResult validationResult in invalidImports)
                {
                    // Writing a separate ErrorRecord per result, with InvalidArgument as category
                    // and the result as target object, lets callers inspect each failure
                    // individually.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), String.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // The bare ArgumentException ends the invocation as a terminating error after all
                // non-terminating errors have been written, so WriteObject is never reached for an
                // invalid model.
                throw new ArgumentException();
            }

            // Only a model with no validation results gets here; it is written to the pipeline
            // once.
            WriteObject(result);
        }
    }
}
