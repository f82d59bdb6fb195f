using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Microsoft.PowerShell.Commands;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the GenericDhcpOption class.</para>
    /// <para type="description">Initializes a new instance of the GenericDhcpOption class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GenericDhcpOption", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GenericDhcpOption))]
    public class InitializeGenericDhcpOption : PSCmdlet
    {
        /// <summary>
        /// Option values <para>Non-default value specified for Values. Available Function Parameter sets : Values from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> Values
        {
            // Values is mandatory, so by ProcessRecord the flag is always true. The list may still
            // be empty.
            get { return _Values; }
            set { _Values = value; _ValuesSpecified = true; }
        }

        private System.Collections.Generic.List<string> _Values;
        private bool _ValuesSpecified;

        /// <summary>
        /// Code of this DHCP option <para>Non-default value specified for Code. Available Function Parameter sets : Code from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ulong Code
        {
            // Code is a ulong, so negative input fails during parameter binding, before this
            // cmdlet runs.
            get { return _Code; }
            set { _Code = value; _CodeSpecified = true; }
        }

        private ulong _Code;
        private bool _CodeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GenericDhcpOption");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GenericDhcpOption();
            // Only bound parameters are copied, which leaves the model's own defaults for the
            // rest.
            if (_CodeSpecified)
            {
                output.Code = Code;
            }
            if (_ValuesSpecified)
            {
                output.Values = Values;
            }
            // Validation runs after the copy, so it checks the values the user supplied.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Every error is reported before the throw.
                foreach (IValidationResult result in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                // Fails the record after all errors are written. No object is emitted.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(output);
            }
        }
    }
}
