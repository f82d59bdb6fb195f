/*
 * Builds a ServiceCapability model from an optional NshLivenessSupportEnabled switch value,
 * validates it and writes it to the pipeline. The setter raises a Specified flag so that
 * ProcessRecord copies the value only when it was supplied, and any validation result turns into
 * error records and an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Service capabilities provided by the service</summary>
    [CmdletAttribute(
        VerbsData.Initialize, 
        "ServiceCapability"
    )]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ServiceCapability))]
    public class InitializeServiceCapability : PSCmdlet {

        /// <summary>
        /// A bool defaults to false, so _NshLivenessSupportEnabledSpecified is what separates an
        /// explicit $false from an omitted parameter.
        /// </summary>
        private bool _NshLivenessSupportEnabled;
        private bool _NshLivenessSupportEnabledSpecified;

        /// <summary>Nsh Liveness Support enabled or not from partner central manager.
         /// Post register_service, nsh_liveness_support_enabled must be
         /// configured by policy in order for it to show up on partner
         /// service.</summary>
        [Parameter(
            Mandatory = false)
        ]
        public bool NshLivenessSupportEnabled {
            get
            {
                return this._NshLivenessSupportEnabled;
            }
            set
            {
                this._NshLivenessSupportEnabled = value;
                this._NshLivenessSupportEnabledSpecified = true;
            }
        }

        protected override void ProcessRecord() {

            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ServiceCapability");
            EvteTo.Bindings.Nsx.Policy.Model.ServiceCapability resServiceCapability = new EvteTo.Bindings.Nsx.Policy.Model.ServiceCapability();

            // With the parameter omitted, the model keeps its constructor value; with
            // -NshLivenessSupportEnabled $false, false is written explicitly.
            if (this._NshLivenessSupportEnabledSpecified)  {
                resServiceCapability.NshLivenessSupportEnabled = this.NshLivenessSupportEnabled;
            }


            // A null or empty result lets the object through; any result produces one
            // InvalidArgument error per message and then an exception instead of output.
            var results = resServiceCapability.Validate();
            if ((results != null) && results.Any())  {
                foreach (var result in results)  {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(resServiceCapability);
        }
    }
}
