/*
 * A PowerShell cmdlet that builds a GeoIpBlockedEventsBaseFilterParameter, copies
 * IncludeAllProjects into it only if the caller bound that parameter, then runs the model's
 * Validate and either writes the object to the pipeline or reports each validation message and
 * throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Microsoft.PowerShell.Commands;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Initializes a new instance of the GeoIpBlockedEventsBaseFilterParameter class.</para>
    /// <para type="description">Initializes a new instance of the GeoIpBlockedEventsBaseFilterParameter class.</para>
    /// </summary>
    [Cmdlet("Initialize", "GeoIpBlockedEventsBaseFilterParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GeoIpBlockedEventsBaseFilterParameter))]
    public class InitializeGeoIpBlockedEventsBaseFilterParameter : PSCmdlet
    {
        /// <summary>
        /// Request to include events from all projects <para>Non-default value specified for IncludeAllProjects. Available Function Parameter sets : IncludeAllProjects from [GeneralRules], [SpecificRules]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IncludeAllProjects
        {
            get { return _IncludeAllProjects; }
            // Setting the flag here lets an explicit false be told apart from a parameter that was
            // never supplied, since both leave the bool false.
            set { _IncludeAllProjects = value; _IncludeAllProjectsSpecified = true; }
        }

        private bool _IncludeAllProjects;
        private bool _IncludeAllProjectsSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GeoIpBlockedEventsBaseFilterParameter");

            var output = new EvteTo.Bindings.Nsx.Policy.Model.GeoIpBlockedEventsBaseFilterParameter();
            // When unbound, the model keeps whatever value its own constructor gives.
            if (_IncludeAllProjectsSpecified)
            {
                output.IncludeAllProjects = IncludeAllProjects;
            }
            var validationResults = output.Validate();
            // A null or empty result counts as success; any entry means failure.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult result in validationResults)
                {
                    // Each message becomes its own non-terminating error before the bare
                    // ArgumentException ends processing.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }

                throw new ArgumentException();
            }
            else
            {
                WriteObject(output);
            }
        }
    }
}
