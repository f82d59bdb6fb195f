/*
 * Builds an IpAssignmentSpec model from its one ResourceType parameter, runs the model's
 * validation, and writes the object. On failure it writes each validation error and throws. The
 * parameter is mandatory, so PowerShell prompts for it or fails binding before ProcessRecord runs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    using System.Collections;
    using System.Management.Automation;


    /// <summary>
    /// <para type="synopsis">Intializes the InitializeIpAssignmentSpec type class based on the provided input parameters.</para>
    /// <para type="description">Intializes an instance of type EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec based
    /// on the provided input parameters.
    /// </para>
    /// <para type="input"><inputType><para>None</para></inputType></para>
    /// <para type="output"><returnValue><para>EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec</para></returnValue></para>
    /// </summary>
    [Cmdlet("Initialize", "IpAssignmentSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec) })]
    public class InitializeIpAssignmentSpec : PSCmdlet
    {
        #region private members

        // Enum backing field. Until bound it holds the enum's zero value, which is not copied
        // while the flag below is false.
        private EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        #endregion

        #region public members

        // Mandatory, so this setter has run, and the flag is raised, whenever ProcessRecord
        // executes through normal PowerShell binding.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum ResourceType {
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


        #endregion

        #region cmdlet processing methods
        
        // Runs once per invocation, since nothing binds from the pipeline.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec");

            EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec resultObject = new EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec();

            // Because ResourceType is mandatory, this guard passes whenever PowerShell has bound
            // the cmdlet.
            if (this._ResourceTypeSpecified)
            {
                resultObject.ResourceType = this.ResourceType;
            }

            // A null or empty result means the spec is accepted and written below.
            IEnumerable<IValidationResult> validationResult = resultObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (IValidationResult vResult in validationResult)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(vResult.ErrorMessage), "", ErrorCategory.InvalidArgument, vResult));
                }
                // Thrown after every message is reported, so no object is written when validation
                // fails.
                throw new ArgumentException();
            }

            this.WriteObject(resultObject);
        }
        #endregion

    }
}
