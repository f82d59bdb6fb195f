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
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeNodeReplaceMember and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeReplaceMember and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeNodeReplaceMember")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeReplaceMember))]
    public class InitializePolicyEdgeNodeReplaceMember : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Policy path referencing edge node.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PolicyEdgeNodePath
        {
            get { return this._PolicyEdgeNodePath; }
            set
            {
                this._PolicyEdgeNodePath = value;
                this._PolicyEdgeNodePathSpecified = true;
            }
        }
        private string _PolicyEdgeNodePath;
        private bool _PolicyEdgeNodePathSpecified;

        /// <summary>
        /// <para type="description">Policy path referencing edge transport node.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string EdgeTransportNodePath
        {
            get { return this._EdgeTransportNodePath; }
            // Both paths are mandatory but copied independently; the copy order has no effect
            // because each sets a separate property.
            set
            {
                this._EdgeTransportNodePath = value;
                this._EdgeTransportNodePathSpecified = true;
            }
        }
        private string _EdgeTransportNodePath;
        private bool _EdgeTransportNodePathSpecified;

        /// <summary>
        /// Copies both node paths, validates the combined object, and emits it only when no rule
        /// fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeReplaceMember");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeReplaceMember result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeReplaceMember();
            if (this._PolicyEdgeNodePathSpecified)
            {
                result.PolicyEdgeNodePath = this.PolicyEdgeNodePath;
            }
            if (this._EdgeTransportNodePathSpecified)
            {
                result.EdgeTransportNodePath = this.EdgeTransportNodePath;
            }
            // Rules that compare the two paths can only see both values because validation runs
            // after both copies.
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Stops the command so no partially valid replace request reaches later commands.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
