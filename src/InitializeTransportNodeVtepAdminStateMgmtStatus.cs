/*
 * Builds a TransportNodeVtepAdminStateMgmtStatus model object, validates it and writes it out.
 * Five of its six parameters are mandatory (Status, AdminStateUp, StatusType, Id, DeviceName);
 * StatusMessage is optional. Each setter marks a Specified flag so ProcessRecord copies exactly
 * the bound values before running Validate, which decides whether the object is emitted or the
 * command fails with one error per problem.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeVtepAdminStateMgmtStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtStatus))]
    public class InitializeTransportNodeVtepAdminStateMgmtStatus : PSCmdlet
    {

        /// <summary>
        /// Status uses the StatusEnum nested in TransportNodeVtepActionStatus, so callers pass one
        /// of that enum's names and PowerShell converts the text during binding, rejecting a name
        /// the enum does not define.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepActionStatus.StatusEnum _Status;

        private bool _StatusSpecified = false;

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepActionStatus.StatusEnum Status
        {
            get { return _Status; }
            set { _Status = value; _StatusSpecified = true; }
        }

        /// <summary>
        /// AdminStateUp is mandatory, so the caller supplies true or false; the flag keeps a
        /// supplied false from looking like the unset default.
        /// </summary>
        private Boolean _AdminStateUp;

        private bool _AdminStateUpSpecified = false;

        [Parameter(Mandatory = true)]
        public Boolean AdminStateUp
        {
            get { return _AdminStateUp; }
            set { _AdminStateUp = value; _AdminStateUpSpecified = true; }
        }

        private string _StatusType;

        private bool _StatusTypeSpecified = false;

        [Parameter(Mandatory = true)]
        public string StatusType
        {
            get { return _StatusType; }
            set { _StatusType = value; _StatusTypeSpecified = true; }
        }

        private string _Id;

        private bool _IdSpecified = false;

        /// <summary>
        /// Id is a mandatory string taken as given; no format or uniqueness check happens in this
        /// class.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// StatusMessage is the only optional parameter; when it is omitted its flag stays false
        /// and the model's StatusMessage is never assigned here.
        /// </summary>
        private string _StatusMessage;

        private bool _StatusMessageSpecified = false;

        [Parameter(Mandatory = false)]
        public string StatusMessage
        {
            get { return _StatusMessage; }
            set { _StatusMessage = value; _StatusMessageSpecified = true; }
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
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtStatus");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAdminStateMgmtStatus();
            if (_StatusSpecified)
            {
                obj.Status = Status; 
            }

            if (_IdSpecified)
            {
                obj.Id = Id; 
            }

            if (_StatusTypeSpecified)
            {
                obj.StatusType = StatusType; 
            }

            if (_StatusMessageSpecified)
            {
                obj.StatusMessage = StatusMessage; 
            }
            if (_AdminStateUpSpecified)
            {
                obj.AdminStateUp = AdminStateUp;
            }
            if (_DeviceNameSpecified)
            {
                obj.DeviceName = DeviceName;
            }

            // Validation runs after all six possible assignments, so it sees the complete status
            // object.
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    // Each failure is reported as its own InvalidArgument error carrying the
                    // validation result, before the exception below ends the command.
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
