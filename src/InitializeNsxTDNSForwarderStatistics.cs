/*
 * Implements Initialize-NsxTDNSForwarderStatistics, which builds an NsxTDNSForwarderStatistics
 * model from a mandatory resource type and an optional nested zone-statistics object. Bound
 * parameters raise flags that decide which values ProcessRecord copies. The model then validates
 * itself: failures become error records followed by a terminating exception, and success emits the
 * object.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTDNSForwarderStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTDNSForwarderStatistics))]
    public class InitializeNsxTDNSForwarderStatistics : PSCmdlet
    {
        /// <summary>
        /// The enum type belongs to DNSForwarderStatisticsPerEnforcementPoint rather than to the
        /// output type; binding a string picks the member by name.
        /// </summary>
        private DNSForwarderStatisticsPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private Boolean _ResourceTypeSpecified;
        [Parameter(Mandatory = true)]
        public DNSForwarderStatisticsPerEnforcementPoint.ResourceTypeEnum ResourceType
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
        /// Takes an NsxTDNSForwarderZoneStatistics object, such as one produced by
        /// Initialize-NsxTDNSForwarderZoneStatistics, and hands it to the model's property.
        /// </summary>
        private NsxTDNSForwarderZoneStatistics _DefaultForwarderStatistics;
        private Boolean _DefaultForwarderStatisticsSpecified;
        [Parameter(Mandatory = false)]
        public NsxTDNSForwarderZoneStatistics DefaultForwarderStatistics
        {
            get
            {
                return _DefaultForwarderStatistics;
            }
            set
            {
                _DefaultForwarderStatistics = value;
                _DefaultForwarderStatisticsSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTDNSForwarderStatistics");
            NsxTDNSForwarderStatistics result = new NsxTDNSForwarderStatistics();
            if (_ResourceTypeSpecified == true)
            {
                result.ResourceType = ResourceType;
            }
            // Passing -DefaultForwarderStatistics $null still raises the flag, so null is written
            // to the model instead of leaving its default.
            if (_DefaultForwarderStatisticsSpecified == true)
            {
                result.DefaultForwarderStatistics = DefaultForwarderStatistics;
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
                // Terminates after reporting every failure, so the invalid model is not output.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
