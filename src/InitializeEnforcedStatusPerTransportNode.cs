/*
 * Builds a per-transport-node enforced-status model, copying in an optional enforced-status object
 * only when the caller supplied it. It then validates the model and either emits it or reports
 * each validation message and stops.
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
    [Cmdlet(VerbsData.Initialize, "EnforcedStatusPerTransportNode" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerTransportNode))]
    public class InitializeEnforcedStatusPerTransportNode : PSCmdlet
    {
        /// <summary>
        /// <para type="description">The objects of &#39;enforced_status&#39; &amp;&amp; &#39;enforced_status_details&#39; are counter part of legacy realization status and realization details.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT EnforcedStatus { get { return _EnforcedStatus; } set { _EnforcedStatus = value; _EnforcedStatusSpecified = true; } }

        private EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT _EnforcedStatus;

        /// <summary>
        /// Raised by the setter during parameter binding; without it an omitted parameter could not
        /// be told apart from one that was explicitly set.
        /// </summary>
        private bool _EnforcedStatusSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerTransportNode");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusPerTransportNode();

            // Skipping the assignment when the parameter is unbound leaves the model's own value
            // for EnforcedStatus unchanged rather than overwriting it with null.
            if(_EnforcedStatusSpecified)
            {
                model.EnforcedStatus = EnforcedStatus;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception carries no message; the details were written as error records in
                // the loop above.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when validation returned null or nothing, and writes the single
                // built model.
                WriteObject(model);
            }
        }
    }
}
