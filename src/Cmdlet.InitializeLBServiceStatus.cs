/*
 * Builds an LBServiceStatus model from a mandatory ResourceType plus optional per-transport-node
 * details and an alarm, then validates it and emits it. Every setter raises its own Specified
 * flag, and ProcessRecord copies a value only when that flag is set, which keeps unbound
 * parameters out of the model. The InstanceDetailPerTn list takes objects of the type produced by
 * Initialize-LBServiceInstanceDetailPerTransportNode, so the two cmdlets compose into a nested
 * status object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBServiceStatus</summary>
    [Cmdlet(VerbsData.Initialize, "LBServiceStatus")]
    [OutputType(typeof(Model.LBServiceStatus))]
    public partial class InitializeLBServiceStatus : PSCmdlet {

        #region Private instance fields.

        private System.String _ResourceType;
		private System.Boolean _ResourceTypeSpecified;
        /// <summary>Runtime state for policy object</summary>
        [Parameter(Mandatory = true)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private List<Model.LBServiceInstanceDetailPerTransportNode> _InstanceDetailPerTn;
		/// <summary>
		/// The flag tracks binding, not content. An empty list passed explicitly still counts as
		/// specified and is copied, giving the model an empty list rather than leaving the property
		/// unset.
		/// </summary>
		private System.Boolean _InstanceDetailPerTnSpecified;
        /// <summary>Specify LB service instance status per transport node</summary>
        [Parameter(Mandatory = false)]
        public List<Model.LBServiceInstanceDetailPerTransportNode> InstanceDetailPerTn {
            get {
                return _InstanceDetailPerTn;
            }
            set {
                _InstanceDetailPerTn = value;
                _InstanceDetailPerTnSpecified = true;
            }
        }

        private Model.PolicyRuntimeAlarm _Alarm;
		private System.Boolean _AlarmSpecified;
        /// <summary>The Runtime Alarm object</summary>
        [Parameter(Mandatory = false)]
        public Model.PolicyRuntimeAlarm Alarm {
            get {
                return _Alarm;
            }
            set {
                _Alarm = value;
                _AlarmSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceStatus");
            var createdObject = new Model.LBServiceStatus();
            // ResourceType is mandatory, so this branch runs whenever the cmdlet is invoked
            // through PowerShell binding. The flag check keeps the pattern uniform with the
            // optional properties.
            if (_ResourceTypeSpecified)
            {
                createdObject.ResourceType = ResourceType;
            }
            if (_InstanceDetailPerTnSpecified)
            {
                createdObject.InstanceDetailPerTn = InstanceDetailPerTn;
            }
            if (_AlarmSpecified)
            {
                createdObject.Alarm = Alarm;
            }

            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Each failing rule becomes its own InvalidArgument error record, with an
                    // empty error id and the result as its target. All of them are written before
                    // the terminating exception below.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
