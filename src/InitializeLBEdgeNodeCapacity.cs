/*
 * Implements Initialize-LBEdgeNodeCapacity, which copies its ResourceType and NodePath parameters
 * into a new LBEdgeNodeCapacity object and validates it. A valid object is written to the
 * pipeline; otherwise each validation failure is reported and the command stops with an
 * ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBEdgeNodeCapacity", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeCapacity))]
    public class InitializeLBEdgeNodeCapacity : PSCmdlet
    {
        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private string _NodePath;

        private bool _NodePathSpecified;

        /// <summary>
        /// Both parameters here are mandatory, and PowerShell refuses a null or empty string for a
        /// mandatory string parameter, so each reaches ProcessRecord non-empty with its flag set.
        /// </summary>
        [Parameter(Mandatory = true)]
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

        [Parameter(Mandatory = true)]
        public string NodePath
        {
            get
            {
                return _NodePath;
            }

            set
            {
                _NodePath = value;
                _NodePathSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeCapacity");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeCapacity();
            if(_NodePathSpecified)
            {
                result.NodePath = this.NodePath;
            }
            if(_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            // Validation runs only after both properties are assigned, so it judges the complete
            // object rather than a partial one.
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
        }
    }
}
