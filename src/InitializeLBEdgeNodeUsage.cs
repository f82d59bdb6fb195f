/*
 * Implements Initialize-LBEdgeNodeUsage, which takes the same two required strings as the capacity
 * command and produces an LBEdgeNodeUsage object. The values are copied in and Validate runs. The
 * object is then either emitted or rejected with one error per failure and a final
 * ArgumentException.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBEdgeNodeUsage", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeUsage))]
    public class InitializeLBEdgeNodeUsage : PSCmdlet
    {
        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        private string _NodePath;

        private bool _NodePathSpecified;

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

        /// <summary>
        /// Required like ResourceType, so a missing or empty -NodePath fails at binding time and
        /// the command body never starts.
        /// </summary>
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeUsage");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBEdgeNodeUsage();
            if(_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if(_NodePathSpecified)
            {
                result.NodePath = this.NodePath;
            }
            var validationResults = result.Validate();
            if (validationResults?.Any() == true)
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // This exception carries no message of its own; the details are only in the error
                // records written by the loop above.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
        }
    }
}
