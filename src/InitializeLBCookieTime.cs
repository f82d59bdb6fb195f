/*
 * Implements Initialize-LBCookieTime. It puts its single Type value into a new LBCookieTime object
 * and runs Validate. On failure it writes one error per problem and stops with an
 * ArgumentException; otherwise it emits the object.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "LBCookieTime", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime))]
    public class InitializeLBCookieTime : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime.TypeEnum _Type;

        private bool _TypeSpecified;

        /// <summary>
        /// Mandatory, so PowerShell prompts for or rejects a missing -Type before ProcessRecord
        /// runs, and the setter has already set _TypeSpecified by then.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime.TypeEnum Type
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

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBCookieTime();
            if(_TypeSpecified)
            {
                result.Type = this.Type;
            }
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
