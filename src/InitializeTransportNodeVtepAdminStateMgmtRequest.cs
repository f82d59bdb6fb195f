/*
 * Builds a TransportNodeVtepAdminStateMgmtRequest model object from three mandatory parameters: an
 * AdminStateUp Boolean, an ActionType string and a DeviceName string. ProcessRecord copies the
 * flagged values onto a new object, runs Validate, and either writes the object or writes every
 * validation error and throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeVtepAdminStateMgmtRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtRequest))]
    public class InitializeTransportNodeVtepAdminStateMgmtRequest : PSCmdlet
    {

        /// <summary>
        /// As a Boolean, AdminStateUp defaults to false; its flag is what makes an explicit $false
        /// a bound value that ProcessRecord copies to the model.
        /// </summary>
        private Boolean _AdminStateUp;

        private bool _AdminStateUpSpecified = false;

        [Parameter(Mandatory = true)]
        public Boolean AdminStateUp
        {
            get { return _AdminStateUp; }
            set { _AdminStateUp = value; _AdminStateUpSpecified = true; }
        }

        private string _ActionType;

        private bool _ActionTypeSpecified = false;

        [Parameter(Mandatory = true)]
        public string ActionType
        {
            get { return _ActionType; }
            set { _ActionType = value; _ActionTypeSpecified = true; }
        }

        private string _DeviceName;

        private bool _DeviceNameSpecified = false;

        /// <summary>
        /// DeviceName is required, and default mandatory binding refuses null or empty text, so a
        /// non-empty name reaches the model; its content is not checked here.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; _DeviceNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtRequest");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtRequest();
            if (_ActionTypeSpecified)
            {
                obj.ActionType = ActionType; 
            }
            if (_AdminStateUpSpecified)
            {
                obj.AdminStateUp = AdminStateUp;
            }
            if (_DeviceNameSpecified)
            {
                obj.DeviceName = DeviceName;
            }

            // Validate sees the object only after all three values are copied, so it judges the
            // finished request rather than each parameter alone.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating exception follows the error loop, so a request that fails
                // validation is never written to the pipeline.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
