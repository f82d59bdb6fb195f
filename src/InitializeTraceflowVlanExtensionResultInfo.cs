/*
 * Builds one TraceflowVlanExtensionResultInfo model object from cmdlet parameters and writes it to
 * the pipeline. The Decision setter records that the parameter was bound, and ProcessRecord copies
 * the value only when that mark is set. It then runs the model's Validate and either reports every
 * failure and throws, or emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "TraceflowVlanExtensionResultInfo", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(new Type[] { typeof(EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo) })]
    public partial class InitializeTraceflowVlanExtensionResultInfo : System.Management.Automation.PSCmdlet /* GENERATED */
    {

        private TraceflowVlanExtensionResultInfo.DecisionEnum _Decision;
        // Set only by the Decision setter, so it separates an omitted parameter from one bound to
        // the enum's default member.
        private bool _DecisionSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false
        )]        
        public TraceflowVlanExtensionResultInfo.DecisionEnum Decision { get { return _Decision; } set { _Decision = value; _DecisionSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo();


            // Without the flag, the model keeps whatever Decision it was created with.
            if (this._DecisionSpecified)
            {
                result.Decision = this.Decision;
            }


            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var res in validationResult)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }

                // Thrown after all messages are written, so the caller sees each failure but gets
                // no object.
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }

    }
}
