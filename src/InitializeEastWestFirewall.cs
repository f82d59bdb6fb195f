/*
 * Builds one east-west firewall model from the cmdlet's single required string-list parameter. It
 * checks the model with the model's own Validate, then either writes the model to the pipeline or
 * reports each validation message and stops.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// <para type="description"> The options exposed by the PowerCLI command to build an Object</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "EastWestFirewall", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EastWestFirewall))]
    public class InitializeEastWestFirewall : PSCmdlet
    {
        /// <summary>
        /// <para type="description">A list of security stacks that are recognized by this enforcement point.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> SecurityStrategies { get { return _SecurityStrategies; } set { _SecurityStrategies = value; _SecurityStrategiesSpecified = true; } }

        private System.Collections.Generic.List<System.String> _SecurityStrategies;

        /// <summary>
        /// Set by the property setter when PowerShell binds the parameter, so ProcessRecord copies
        /// the list only when it was actually supplied.
        /// </summary>
        private bool _SecurityStrategiesSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EastWestFirewall");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EastWestFirewall();

            if(_SecurityStrategiesSpecified)
            {
                model.SecurityStrategies = SecurityStrategies;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // A null or empty result set counts as valid; any message sends the cmdlet down the
            // error path instead of emitting the model.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Each message was already written as a non-terminating error record above, so
                // this bare exception only ends the command and nothing is emitted.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(model);
            }
        }
    }
}
