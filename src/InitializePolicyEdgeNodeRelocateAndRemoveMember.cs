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
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeNodeRelocateAndRemoveMember and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeRelocateAndRemoveMember and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeNodeRelocateAndRemoveMember")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeRelocateAndRemoveMember))]
    public class InitializePolicyEdgeNodeRelocateAndRemoveMember : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Policy path referencing edge node.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PolicyEdgeNodePath
        {
            get { return this._PolicyEdgeNodePath; }
            // Setting the path marks it as bound; PowerShell enforces that a Mandatory parameter
            // is supplied before ProcessRecord runs.
            set
            {
                this._PolicyEdgeNodePath = value;
                this._PolicyEdgeNodePathSpecified = true;
            }
        }
        private string _PolicyEdgeNodePath;
        private bool _PolicyEdgeNodePathSpecified;

        /// <summary>
        /// Copies the node path, validates, and emits the object. A failure writes errors and then
        /// terminates.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeRelocateAndRemoveMember");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeRelocateAndRemoveMember result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeNodeRelocateAndRemoveMember();
            // The copy is guarded by the flag to match the other commands, even though the
            // parameter is mandatory.
            if (this._PolicyEdgeNodePathSpecified)
            {
                result.PolicyEdgeNodePath = this.PolicyEdgeNodePath;
            }
            // An empty or null result set counts as valid.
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
                // Thrown only after every error has been written.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
