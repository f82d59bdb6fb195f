/*
 * Builds a VrfRouteTargets model from optional import and export route-target string lists and an
 * address family, then validates it and writes it out. Setters mark each parameter as bound, and
 * ProcessRecord copies only marked values and calls Validate. Any failure is reported and then
 * raised as an ArgumentException. The output type is the entry type of the RouteTargets list on
 * Initialize-VrfL2VniConfig.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets;

    [Cmdlet(VerbsData.Initialize, "VrfRouteTargets", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets))]
    public class InitializeVrfRouteTargets : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets");
            var model = new Model();
            // With no parameters given, nothing is copied and the bare new model goes straight to
            // Validate, which decides whether that is acceptable.
            if (_ExportRouteTargetsSpecified)
            {
                model.ExportRouteTargets = ExportRouteTargets;
            }

            // AddressFamily is an enum nested in VrfRouteTargets. PowerShell converts the argument
            // to it during binding, so unknown names fail before this point.
            if (_AddressFamilySpecified)
            {
                model.AddressFamily = AddressFamily;
            }

            if (_ImportRouteTargetsSpecified)
            {
                model.ImportRouteTargets = ImportRouteTargets;
            }

            // Each non-empty result is written as an error before the throw, so an invalid model
            // is never emitted.
            var results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }

        /// <summary>
        /// Each route target is a plain string whose format is not checked here, and an empty list
        /// is still copied when bound.
        /// </summary>
        private System.Collections.Generic.List<System.String> _ExportRouteTargets;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> ExportRouteTargets
        {
            get { return _ExportRouteTargets; }
            set
            {
                _ExportRouteTargets = value;
                _ExportRouteTargetsSpecified = true;
            }
        }

        private bool _ExportRouteTargetsSpecified;

        private System.Collections.Generic.List<System.String> _ImportRouteTargets;

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> ImportRouteTargets
        {
            get { return _ImportRouteTargets; }
            set
            {
                _ImportRouteTargets = value;
                _ImportRouteTargetsSpecified = true;
            }
        }

        private bool _ImportRouteTargetsSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets.AddressFamilyEnum _AddressFamily;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets.AddressFamilyEnum AddressFamily
        {
            get { return _AddressFamily; }
            set
            {
                _AddressFamily = value;
                _AddressFamilySpecified = true;
            }
        }

        private bool _AddressFamilySpecified;
    }
}
