/*
 * Builds an API request body model that holds a policy resource pointer and a resource type, then
 * writes it to the pipeline. Both parameters are mandatory, so PowerShell binding requires them
 * before ProcessRecord runs. The Specified flags are still checked before copying, as in the other
 * initializer cmdlets. The model then validates itself, and failures are written as errors
 * followed by an ArgumentException instead of output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Net.Http;
    using System.Net.Http.Headers;

    using EvteTo.Binding.OpenApi;
    using EvteTo.Binding.OpenApi.Model.Validation;

    using EvteTo.Bindings.Nsx.Policy;
    /// <summary>
    /// Object representing Api Request Body.
    /// </summary>
    /// <remarks>
    /// Request body containing policy resource pointer
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ApiRequestBody", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ApiRequestBody))]
    public class InitializeApiRequestBody : PSCmdlet
    {
        private string _ResourcePointer;
        private bool _ResourcePointerSpecified;
        /// <summary>
        /// The resource type uses the enum declared on the Source model, not one nested in
        /// ApiRequestBody. Its allowed values are therefore those of Source.ResourceTypeEnum.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Source.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = true)]
        public string ResourcePointer
        {
            get
            {
                return this._ResourcePointer;
            }

            set
            {
                this._ResourcePointer = value;
                this._ResourcePointerSpecified = true;
            }
        }

        /// <summary>
        /// Because this parameter is mandatory, PowerShell prompts for it or fails parameter
        /// binding when it is missing, so ProcessRecord does not run with it unset.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Source.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug(
                    "Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => " +
                    "EvteTo.Bindings.Nsx.Policy.Model.ApiRequestBody");

            EvteTo.Bindings.Nsx.Policy.Model.ApiRequestBody result =
                    new EvteTo.Bindings.Nsx.Policy.Model.ApiRequestBody();

            // The pointer string is copied without any format check here. Whether it is acceptable
            // is left to result.Validate.
            if (this._ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (this._ResourcePointerSpecified)
            {
                result.ResourcePointer = this.ResourcePointer;
            }

            IEnumerable<IValidationResult> validationFailures = result.Validate();
            if (validationFailures != null && validationFailures.Any())
            {
                foreach (IValidationResult failure in validationFailures)
                {
                    this.WriteError(
                            new ErrorRecord(
                                    new System.ArgumentException(failure.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    failure));
                }

                // Ensures no request body reaches the pipeline once any validation failure has
                // been reported above.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }


    }
}
