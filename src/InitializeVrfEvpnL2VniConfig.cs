/*
 * Builds a VrfEvpnL2VniConfig model from a required list of L2 VNI configs and an optional
 * EnableVtepGroups flag, then validates it and writes it out. The list entries are VrfL2VniConfig
 * objects, the type Initialize-VrfL2VniConfig emits, so those outputs can be gathered and passed
 * in.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;

    using EvteTo.Binding.OpenApi.Model.Validation;
    using Model = EvteTo.Bindings.Nsx.Policy.Model.VrfEvpnL2VniConfig;

    [Cmdlet(VerbsData.Initialize, "VrfEvpnL2VniConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VrfEvpnL2VniConfig))]
    public class InitializeVrfEvpnL2VniConfig : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VrfEvpnL2VniConfig");
            var model = new Model();
            // An explicit -EnableVtepGroups $false is copied; leaving the parameter out leaves the
            // model's value as created.
            if (_EnableVtepGroupsSpecified)
            {
                model.EnableVtepGroups = EnableVtepGroups;
            }

            // L2VniConfigs is mandatory, so PowerShell binds it before ProcessRecord runs and this
            // check passes whenever execution reaches it.
            if (_L2VniConfigsSpecified)
            {
                model.L2VniConfigs = L2VniConfigs;
            }

            // Any non-empty validation result is reported entry by entry and then stops the cmdlet
            // with an exception, so nothing is written.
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

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VrfL2VniConfig> _L2VniConfigs;

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.VrfL2VniConfig> L2VniConfigs
        {
            get { return _L2VniConfigs; }
            set
            {
                _L2VniConfigs = value;
                _L2VniConfigsSpecified = true;
            }
        }

        private bool _L2VniConfigsSpecified;

        private System.Boolean _EnableVtepGroups;

        [Parameter(Mandatory = false)]
        public System.Boolean EnableVtepGroups
        {
            get { return _EnableVtepGroups; }
            set
            {
                _EnableVtepGroups = value;
                _EnableVtepGroupsSpecified = true;
            }
        }

        private bool _EnableVtepGroupsSpecified;
    }
}
