/*
 * Builds a TransportNodeVtepRecoveryRequest model object from two mandatory strings, ActionType
 * and DeviceName, validates it, and writes it to the pipeline or reports each validation error and
 * throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeVtepRecoveryRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryRequest))]
    public class InitializeTransportNodeVtepRecoveryRequest : PSCmdlet
    {

        private string _ActionType;

        private bool _ActionTypeSpecified = false;

        /// <summary>
        /// Both parameters here are mandatory strings, so default binding refuses null or empty
        /// text and both flags are set, with non-empty values, by the time ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ActionType
        {
            get { return _ActionType; }
            set { _ActionType = value; _ActionTypeSpecified = true; }
        }

        private string _DeviceName;

        private bool _DeviceNameSpecified = false;

        [Parameter(Mandatory = true)]
        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; _DeviceNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryRequest");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryRequest();
            if (_ActionTypeSpecified)
            {
                obj.ActionType = ActionType; 
            }
            if (_DeviceNameSpecified)
            {
                obj.DeviceName = DeviceName;
            }

            // Any content rules for the two strings are left to the model's Validate method; this
            // class checks nothing itself.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the error loop means callers first see each message, then the
                // command's failure, and no object is written.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
