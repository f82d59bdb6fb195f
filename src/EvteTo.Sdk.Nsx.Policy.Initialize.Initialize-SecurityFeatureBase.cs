/*
 * Provides the Initialize-SecurityFeatureBase cmdlet, which creates a SecurityFeatureBase model
 * holding only the mandatory Enable value and runs the model's validation. It then either writes
 * the object out or reports each validation message and throws an ArgumentException.
 */
#pragma warning disable 1591

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using BaseModels = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "SecurityFeatureBase", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatureBase))]
    public class InitializeSecurityFeatureBase : PSCmdlet
    {
        /// <summary>
        /// This bool parameter is mandatory, so the caller must pass an explicit value such as
        /// -Enable $true or -Enable $false. The Specified flag is raised either way.
        /// </summary>
        private bool _Enable;
        private bool _EnableSpecified;
        [Parameter(Mandatory = true)]
        public bool Enable { get => _Enable; set { _Enable = value; _EnableSpecified = true; } }

        /// <summary>
        /// Implement Cmdlet main functionality
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatureBase");

            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeatureBase();

            if (_EnableSpecified)
            {
                result.Enable = Enable;
            }

            // Validate Model structure
            var validationResults = result.Validate();
            // A null result and an empty result both count as success. Otherwise every message
            // becomes an error before the throw below.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                throw new ArgumentException();
            }

            // The object is written only when validation reported no problems.
            WriteObject(result);
        }
    }
}

#pragma warning restore 1591
