/*
 * Defines Initialize-GatewayReallocationRequestParameters, which packs a required gateway path, an
 * optional edge-node count and an optional list of preferred edge paths into a
 * GatewayReallocationRequestParameters object. It validates the object through the model and emits
 * it, or reports each problem and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "GatewayReallocationRequestParameters", DefaultParameterSetName = null, SupportsShouldProcess = false)]
    [OutputType(typeof(GatewayReallocationRequestParameters))]
    public class InitializeGatewayReallocationRequestParameters : PSCmdlet {
#pragma warning disable CS1591
        /// <summary>
        /// An unbound count stays at 0 and is not copied. Passing -NumberOfEdgeNodes 0 sets the
        /// flag, so result.NumberOfEdgeNodes is explicitly assigned 0.
        /// </summary>
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public int NumberOfEdgeNodes {
            get {
                return _NumberOfEdgeNodes;
            }
            set {
                _NumberOfEdgeNodes = value;
                _NumberOfEdgeNodesSpecified = true;
            }
        }
        private int _NumberOfEdgeNodes;
        private bool _NumberOfEdgeNodesSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        [Parameter(Mandatory = false, ParameterSetName = null)]
        public List<string> PreferredEdgePaths {
            get {
                return _PreferredEdgePaths;
            }
            set {
                _PreferredEdgePaths = value;
                _PreferredEdgePathsSpecified = true;
            }
        }
        private List<string> _PreferredEdgePaths;
        private bool _PreferredEdgePathsSpecified;
#pragma warning restore CS1591

#pragma warning disable CS1591
        /// <summary>
        /// Mandatory, so the binder requires a non-empty string before ProcessRecord runs. In that
        /// case the GatewayPath copy below always happens.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = null)]
        public string GatewayPath {
            get {
                return _GatewayPath;
            }
            set {
                _GatewayPath = value;
                _GatewayPathSpecified = true;
            }
        }
        private string _GatewayPath;
        private bool _GatewayPathSpecified;
#pragma warning restore CS1591

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GatewayReallocationRequestParameters");
            var result = new GatewayReallocationRequestParameters();
            // The optional list is copied only when bound. An explicit empty list still counts as
            // bound and is assigned.
            if (_PreferredEdgePathsSpecified) result.PreferredEdgePaths = PreferredEdgePaths;
            if (_NumberOfEdgeNodesSpecified) result.NumberOfEdgeNodes = NumberOfEdgeNodes;
            if (_GatewayPathSpecified) result.GatewayPath = GatewayPath;
            // Each validation problem is written as its own InvalidArgument error, then a
            // message-less ArgumentException stops the object from being emitted.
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
