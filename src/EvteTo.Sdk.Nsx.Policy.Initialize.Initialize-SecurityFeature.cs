/*
 * Provides the Initialize-SecurityFeature cmdlet, which builds a SecurityFeature model from two
 * mandatory parameters, Enable and Feature, and validates it. On success it writes the object to
 * the pipeline. If validation reports problems, it writes each one as an error and stops with an
 * ArgumentException instead of emitting the object.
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

    [Cmdlet(VerbsData.Initialize, "SecurityFeature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeature))]
    public class InitializeSecurityFeature : PSCmdlet
    {
        /// <summary>
        /// Both parameters are mandatory, so both flags are raised before ProcessRecord runs.
        /// Enable $false is a supplied value, not an omission, and is copied onto the model.
        /// </summary>
        private bool _Enable;
        private bool _EnableSpecified;
        [Parameter(Mandatory = true)]
        public bool Enable { get => _Enable; set { _Enable = value; _EnableSpecified = true; } }

        private BaseModels.SecurityFeature.FeatureEnum _Feature;
        private bool _FeatureSpecified;
        [Parameter(Mandatory = true)]
        public BaseModels.SecurityFeature.FeatureEnum Feature { get => _Feature; set { _Feature = value; _FeatureSpecified = true; } }

        /// <summary>
        /// Implement Cmdlet main functionality
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SecurityFeature");

            // A new model is created on each run, and the two flagged values are copied onto it
            // below.
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.SecurityFeature();

            if (_EnableSpecified)
            {
                result.Enable = Enable;
            }
            if (_FeatureSpecified)
            {
                result.Feature = Feature;
            }

            // Validate Model structure
            var validationResults = result.Validate();
            // A null result counts as passing. Any entry causes every message to be written and
            // the command to end without output.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                throw new ArgumentException();
            }

            // This line is reached only when validation found nothing. The SecurityFeature is
            // written as one object.
            WriteObject(result);
        }
    }
}

#pragma warning restore 1591
