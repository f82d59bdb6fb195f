using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using InitializeGatewayFailoverRequestParametersTypes = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System;

    /// <summary>
    /// Utilitity Cmdlet for Create a type instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.GatewayFailoverRequestParameters"/>.
    /// </summary>
    /// <example>
    /// <code>
    /// $initializedGatewayFailoverRequestParameters = Initialize-GatewayFailoverRequestParameters`<br />
    /// &#160;&#160;&#160;&#160;-PreferredActiveEdgePath $valuePreferredActiveEdgePath#required#`<br />
    /// &#160;&#160;&#160;&#160;-EnforcementPointPath $valueEnforcementPointPath#'/infra/sites/site1/enforcement-points/ep1'#`<br />
    /// </code>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "GatewayFailoverRequestParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GatewayFailoverRequestParameters))]
    public class InitializeGatewayFailoverRequestParameters : PSCmdlet {

        /// <summary>
        /// backing field for property <see cref="PreferredActiveEdgePath"/>
        /// </summary>
        private string _PreferredActiveEdgePath;

        /// <summary>
        /// flag indicating if property <see cref="PreferredActiveEdgePath" /> is specified
        /// </summary>
        private bool _PreferredActiveEdgePathSpecified;

        /// <summary>
        /// [REQUIRED] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PreferredActiveEdgePath {
            // PreferredActiveEdgePath is mandatory, so binding fails before ProcessRecord if it is
            // absent.
            get { return _PreferredActiveEdgePath; }
            // An empty string still sets the flag and gets copied into the model. Validation
            // decides whether it is acceptable.
            set { _PreferredActiveEdgePath = value; _PreferredActiveEdgePathSpecified = true; }
        }

        /// <summary>
        /// backing field for property <see cref="EnforcementPointPath"/>
        /// </summary>
        private string _EnforcementPointPath;

        /// <summary>
        /// flag indicating if property <see cref="EnforcementPointPath" /> is specified
        /// </summary>
        private bool _EnforcementPointPathSpecified;

        /// <summary>
        /// [OPTIONAL] Property originates from Swagger spec and is mapped to underlying type <see cref="System.String"/>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string EnforcementPointPath {
            get { return _EnforcementPointPath; }
            // When EnforcementPointPath is omitted, the flag stays false and the model keeps its
            // own default.
            set { _EnforcementPointPath = value; _EnforcementPointPathSpecified = true; }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// This is where the Cmdlet will provide default values for required
        /// properties which are  neither  specified  as  Cmdlet  parameters  nor
        /// passed in via the pipeline.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayFailoverRequestParameters");
            var initializedGatewayFailoverRequestParameters = new EvteTo.Bindings.Nsx.Policy.Model.GatewayFailoverRequestParameters();

            // The copy is guarded by the flag, so an unbound parameter never overwrites a model
            // default with null.
            if (_PreferredActiveEdgePathSpecified) {
                initializedGatewayFailoverRequestParameters.PreferredActiveEdgePath = PreferredActiveEdgePath;
            }
            if (_EnforcementPointPathSpecified) {
                // This copy is independent of the one above, so the order of the two blocks does
                // not matter.
                initializedGatewayFailoverRequestParameters.EnforcementPointPath = EnforcementPointPath;
            }
            // Validation sees the object only after both copies. A null result counts as valid.
            IEnumerable<IValidationResult> validationResults = initializedGatewayFailoverRequestParameters.Validate();
            if ((validationResults != null) && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // Each result becomes its own error record, with the result attached as the
                    // target.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidData, validationResult));
                }
                // Stops the record so that invalid failover parameters are never emitted.
                throw new ArgumentException();
            }

            // Reached only when Validate reported no failures.
            WriteObject(initializedGatewayFailoverRequestParameters);
        }
    }
}
