/*
 * Builds a SegmentSecurityFeature from a required on/off value and a required feature kind,
 * validates it, and then either emits it or writes each validation error and stops.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "SegmentSecurityFeature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SegmentSecurityFeature))]
    public class InitializeSegmentSecurityFeature : PSCmdlet
    {
        private bool _Enable;
        private bool _EnableSpecified;

        [Parameter(Mandatory = true)]
        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; _EnableSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature.FeatureEnum _Feature;
        private bool _FeatureSpecified;

        /// <summary>
        /// Because the type is an enum, PowerShell converts the argument during binding, so a name
        /// that is not a FeatureEnum value fails before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature.FeatureEnum Feature
        {
            get { return _Feature; }
            set { _Feature = value; _FeatureSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature");
            var item = new EvteTo.Bindings.Nsx.Policy.Model.SegmentSecurityFeature();
            // Both flags are true here because both parameters are mandatory. An Enable of $false
            // is copied exactly like $true.
            if (_EnableSpecified)
            {
                item.Enable = Enable;
            }
            if (_FeatureSpecified)
            {
                item.Feature = Feature;
            }

            var validationResult = item.Validate();

            // A null or empty result lets the object through. Any entry means the errors are
            // written and the throw below ends the command without output.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
