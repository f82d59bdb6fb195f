/*
 * Builds one reject-action model object each time a record is processed. Only values whose
 * Specified flag was raised by the matching setter are copied onto it. The object is written out
 * if its Validate call returns no errors. Otherwise every validation error is written as its own
 * error record, and a bare ArgumentException ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>LBHttpRejectAction Builder Function</summary>
    /// <remarks> 
    /// 
    /// LBHttpRejectAction is used to reject the HTTP request by sending back the specified HTTP
    /// response.
    /// 
    /// </remarks>
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRejectAction))]
    [Cmdlet(VerbsData.Initialize, "LBHttpRejectAction", ConfirmImpact=ConfirmImpact.None)]
    public class InitializeLBHttpRejectAction : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>Defines the setter for the 'Type' field.</summary>
        [Parameter(Mandatory=true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
                _TypeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        /// <summary>Defines whether 'Type' is specified.</summary>
        private bool _TypeSpecified = false;

        /// <summary>Defines the setter for the 'ReplyStatus' field.</summary>
        [Parameter(Mandatory=true)]
        public string ReplyStatus
        {
            get
            {
                return _ReplyStatus;
            }

            set
            {
                _ReplyStatus = value;
                _ReplyStatusSpecified = true;
            }
        }
        private string _ReplyStatus;
        /// <summary>Defines whether 'ReplyStatus' is specified.</summary>
        private bool _ReplyStatusSpecified = false;

        /// <summary>Defines the setter for the 'ReplyMessage' field.</summary>
        [Parameter(Mandatory=false)]
        public string ReplyMessage
        {
            get
            {
                return _ReplyMessage;
            }

            // Any assignment marks the value as specified, so an explicitly passed message is
            // copied even if it matches the type's default.
            set
            {
                _ReplyMessage = value;
                _ReplyMessageSpecified = true;
            }
        }
        private string _ReplyMessage;
        /// <summary>Defines whether 'ReplyMessage' is specified.</summary>
        private bool _ReplyMessageSpecified = false;

        /// <summary>Processes records from the input pipeline.</summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRejectAction");

            // Instantiate the object.
            global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRejectAction o = new global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRejectAction();

            // Type and ReplyStatus are mandatory, so under normal PowerShell binding their flags
            // are already set. ReplyMessage is the only copy that depends on whether the caller
            // passed it; when it is omitted, the model object keeps whatever value its constructor
            // gave.
            if (_TypeSpecified)
            {
                o.Type = this.Type;
            }
            if (_ReplyStatusSpecified)
            {
                o.ReplyStatus = this.ReplyStatus;
            }
            if (_ReplyMessageSpecified)
            {
                o.ReplyMessage = this.ReplyMessage;
            }

            // Validation runs after all copies, so it sees exactly the caller's supplied values
            // plus the model's own defaults.
            var globalValidationResult = o.Validate();
            if (globalValidationResult != null && globalValidationResult.Any())
            {
                foreach (var errorCase in globalValidationResult)
                {
                    // The error id is left empty, and the failing validation case is attached as
                    // the target object next to an ArgumentException that carries its message.
                    WriteError(
                        new	ErrorRecord(
                            new System.ArgumentException(errorCase.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            errorCase
                        )
                    );
                }

                // This is reached only after all errors are written. The exception carries no
                // message, and because it is thrown, WriteObject below is skipped.
                throw new System.ArgumentException();
            }

            WriteObject(o);
        }
    }
}
