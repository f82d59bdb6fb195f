/*
 * Builds one LBServiceInstanceDetailPerTransportNode model object from the cmdlet's optional
 * parameters and writes it to the pipeline. Each parameter setter records in a paired flag that it
 * was called. ProcessRecord copies only flagged values onto a new model, so omitted parameters
 * leave the model's own defaults in place. The filled model is then validated, and any results go
 * to the error stream and stop the cmdlet before output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBServiceInstanceDetailPerTransportNode</summary>
    [Cmdlet(VerbsData.Initialize, "LBServiceInstanceDetailPerTransportNode")]
    [OutputType(typeof(Model.LBServiceInstanceDetailPerTransportNode))]
    public partial class InitializeLBServiceInstanceDetailPerTransportNode : PSCmdlet {

        #region Private instance fields.

        private System.String _TransportNodeId;
		/// <summary>
		/// The setter raises this flag even when the bound value is null, so passing
		/// -TransportNodeId $null still copies a null onto the model, while omitting the parameter
		/// copies nothing.
		/// </summary>
		private System.Boolean _TransportNodeIdSpecified;
        /// <summary>UUID of the transport node. If the instance_type is CONTROLLER, this attribute will not be displayed.</summary>
        [Parameter(Mandatory = false)]
        public System.String TransportNodeId {
            get {
                return _TransportNodeId;
            }
            set {
                _TransportNodeId = value;
                _TransportNodeIdSpecified = true;
            }
        }

        private List<Model.LBServiceInstanceDetailPerStatus> _InstanceDetailPerStatus;
		private System.Boolean _InstanceDetailPerStatusSpecified;
        /// <summary>Specify LB service instance status on Transport (Edge) Nodes</summary>
        [Parameter(Mandatory = false)]
        public List<Model.LBServiceInstanceDetailPerStatus> InstanceDetailPerStatus {
            get {
                return _InstanceDetailPerStatus;
            }
            set {
                _InstanceDetailPerStatus = value;
                _InstanceDetailPerStatusSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetailPerTransportNode");
            var createdObject = new Model.LBServiceInstanceDetailPerTransportNode();
            if (_TransportNodeIdSpecified) {
                createdObject.TransportNodeId = this.TransportNodeId;
            }
            if (_InstanceDetailPerStatusSpecified) {
                createdObject.InstanceDetailPerStatus = this.InstanceDetailPerStatus;
            }

            // Validation runs only after all flagged values are copied, so it sees exactly what
            // the caller passed.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Each result becomes a separate non-terminating error that carries the result
                    // as its target object. The bare exception thrown afterwards ends the command,
                    // so WriteObject is never reached for an invalid object.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
