/*
 * Implements Initialize-NsxTDNSForwarderStatus, which creates an NsxTDNSForwarderStatus model
 * whose only settable value is a mandatory resource type. It validates the model and either
 * outputs it or reports each validation failure and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTDNSForwarderStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTDNSForwarderStatus))]
    public class InitializeNsxTDNSForwarderStatus : PSCmdlet
    {
        /// <summary>
        /// Typed with DNSForwarderStatusPerEnforcementPoint.ResourceTypeEnum; an argument that
        /// names no member of that enum fails during binding, before ProcessRecord runs.
        /// </summary>
        private DNSForwarderStatusPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = true)]
        public DNSForwarderStatusPerEnforcementPoint.ResourceTypeEnum ResourceType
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

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTDNSForwarderStatus");
            NsxTDNSForwarderStatus result = new NsxTDNSForwarderStatus();
            // Because the parameter is mandatory, the flag is set by the time this runs; the check
            // keeps the same shape used for optional parameters in the other cmdlets.
            if (_ResourceTypeSpecified == true)
            {
                result.ResourceType = ResourceType;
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
                throw new ArgumentException();
            }

            // Only reached when Validate returned null or an empty collection.
            WriteObject(result);
        }
    }
}
