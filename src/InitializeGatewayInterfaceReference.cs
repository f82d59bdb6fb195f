/*
 * Implements the Initialize-GatewayInterfaceReference cmdlet. It puts one interface path into a
 * new GatewayInterfaceReference, validates it through the model and then writes it to the
 * pipeline, or reports each problem and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "GatewayInterfaceReference", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayInterfaceReference))]
    public class InitializeGatewayInterfaceReference : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// The parameter is mandatory, so PowerShell demands it before ProcessRecord runs. Without
        /// AllowEmptyString it also rejects null or an empty string, so the flag is always set when
        /// the copy below executes.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public string InterfacePath {
            get {
                return _InterfacePath;
            }
            set {
                _InterfacePath = value;
                _InterfacePathSpecified = true;
            }
        }
        private string _InterfacePath;
        private bool _InterfacePathSpecified;
#pragma warning restore CS1591

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayInterfaceReference");
            var result = new GatewayInterfaceReference();
            if (_InterfacePathSpecified) result.InterfacePath = InterfacePath;
            // The same check as the other Initialize cmdlets: a null result from Validate skips
            // the block and the object is written.
            if (result.Validate() is IEnumerable<IValidationResult> errors && errors.Any())
            {
                foreach (var e in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), "", ErrorCategory.InvalidArgument, e));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
