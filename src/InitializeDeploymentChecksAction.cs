/*
 * Builds a DeploymentChecksAction holding a single required action value, validates it and writes
 * it to the pipeline. If validation fails, it reports each problem as an error and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDeploymentChecksAction'.
    /// </summary>
    ///<remarks>
    /// Properties of this Action determine the action to perform on a deployment Checks. 
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "DeploymentChecksAction",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DeploymentChecksAction))]
    public class InitializeDeploymentChecksAction : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction.ActionEnum _Action;
        private bool _ActionSpecified;
        /// <summary>
        /// Action is the enum nested in DeploymentChecksAction, so PowerShell converts the argument
        /// text to one of its named members. Because the parameter is mandatory, it is bound before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(    Mandatory = true)]    public EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction.ActionEnum Action    {
        get { return this._Action; }
        set { this._Action = value; _ActionSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDeploymentChecksAction()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction();
            // The flag is always raised here because binding the mandatory parameter runs the
            // setter.
            if (this._ActionSpecified) {
            local.Action = this.Action;
            }

            // Any results from Validate are each written as an InvalidArgument error record, and
            // the bare ArgumentException then stops the model from being written.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                throw new ArgumentException();
            }
            WriteObject(local);
        }
    }
}
