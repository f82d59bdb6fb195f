using System;
using System.Linq;
using System.Management.Automation;
using System.Runtime.ExceptionServices;
using EvteTo.Sdk.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize an empty CommunicationInsertParameters object with optional properties
    /// </summary>
    [OutputType(typeof(CommunicationInsertParameters))]
    [Cmdlet(VerbsData.Initialize, "CommunicationInsertParameters", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommunicationInsertParameters : PSCmdlet
    {

        /// <summary>
        /// Insert relative to this entry (can be a base path or child path).  This parameter
        /// is required when you use the 'insert_before' or 'insert_after' operation and not
        /// used with other operations.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AnchorPath { get => _AnchorPath; set { _AnchorPath = value; _AnchorPathSpecified = true; } }
        private string _AnchorPath;
        /// <summary>
        /// Per the help text, AnchorPath matters only for insert_before and insert_after. The flag
        /// keeps it unset otherwise.
        /// </summary>
        private bool _AnchorPathSpecified = false;

        /// <summary>
        /// Method used to insert the entry.
        /// </summary>
        [Parameter(Mandatory = false)]
        public CommunicationInsertParameters.OperationEnum Operation { get => _Operation; set { _Operation = value; _OperationSpecified = true; } }
        private CommunicationInsertParameters.OperationEnum _Operation;
        /// <summary>
        /// An enum defaults to its first member, so the flag shows whether -Operation was really
        /// chosen.
        /// </summary>
        private bool _OperationSpecified = false;

        /// <summary>
        /// Copies only the bound parameters onto new insert parameters, then validates them.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommunicationInsertParameters");
            var result = new CommunicationInsertParameters();
            // Unbound properties keep the model's defaults instead of receiving the cmdlet field's
            // default member.
            if (_OperationSpecified)
            {
                result.Operation = this.Operation;
            }
            // The copy order does not matter, because each property is set independently before
            // validation.
            if (_AnchorPathSpecified)
            {
                result.AnchorPath = this.AnchorPath;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // Validation sees both copied values together. Null or empty means no problem was
            // found.
            if (validateResult != null && validateResult.Any())
            {
                foreach(var validationResult in validateResult)
                {
                    // All failures are reported before terminating.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // Ends the record, so no insert parameters are emitted after a validation failure.
                throw new System.ArgumentException();
            }
            else 
            {
                WriteObject(result);
            }
        }

    }
}
