using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeClusterMember and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeClusterMember")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember))]
    public class InitializePolicyEdgeClusterMember : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Identifier to use when creating resource. If not specified identifier is generated.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            // The Specified flag set beside the value lets ProcessRecord copy only parameters the
            // caller actually bound, so an unbound Id stays unset on the result rather than being
            // overwritten with null.
            get { return this._Id; }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// <para type="description">Policy path referencing edge transport node.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EdgeTransportNodePath
        {
            get { return this._EdgeTransportNodePath; }
            set
            {
                this._EdgeTransportNodePath = value;
                this._EdgeTransportNodePathSpecified = true;
            }
        }
        private string _EdgeTransportNodePath;
        private bool _EdgeTransportNodePathSpecified;

        /// <summary>
        /// Runs once per pipeline input. Copies each bound parameter onto a new object, validates
        /// it, and emits it only if validation reports nothing.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeClusterMember();
            // Mandatory parameters are still guarded by their flag so every property follows the
            // same copy rule.
            if (this._EdgeTransportNodePathSpecified)
            {
                result.EdgeTransportNodePath = this.EdgeTransportNodePath;
            }
            if (this._IdSpecified)
            {
                result.Id = this.Id;
            }
            // Validation runs after all copying so that rules see the final property values.
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    // Each failure becomes its own non-terminating error, so the caller sees every
                    // problem, not just the first.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Terminates the command after all errors are written, so an invalid object is
                // never passed down the pipeline.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
