/*
 * Implements Initialize-NorthSouthFirewall, which creates a NorthSouthFirewall model and sets
 * Enabled only if the caller bound it. It then validates the model and either emits it or, on any
 * validation failure, writes one error per failure and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NorthSouthFirewall", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NorthSouthFirewall))]
    public class InitializeNorthSouthFirewall : PSCmdlet
    {
        private Boolean _Enabled;
        /// <summary>
        /// Needed because Enabled is a Boolean: -Enabled:$false sets result.Enabled to false, while
        /// leaving the parameter out keeps whatever default the model has.
        /// </summary>
        private Boolean _EnabledSpecified;
        [Parameter(Mandatory = false)]
        public Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NorthSouthFirewall");
            NorthSouthFirewall result = new NorthSouthFirewall();
            if (_EnabledSpecified == true)
            {
                result.Enabled = Enabled;
            }

            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // The throw makes the failure terminating, so no object is written after the
                // errors above.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
