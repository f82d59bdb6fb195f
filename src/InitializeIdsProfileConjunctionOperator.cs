/*
 * Builds an IdsProfileConjunctionOperator model from two required cmdlet parameters and writes it
 * to the pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies only the flagged values onto a new model and runs the model's Validate. It
 * then either reports every validation message as an error and throws ArgumentException, or emits
 * the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Object represents conjunction filters for a Profile criterion
    /// </summary>

    [Cmdlet(VerbsData.Initialize,"IdsProfileConjunctionOperator",ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(IdsProfileConjunctionOperator))]
    public class InitializeIdsProfileConjunctionOperator : PSCmdlet {

        /// <summary>
        /// Conjunction operator
        /// </summary>

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileConjunctionOperator.OperatorEnum Operator { get { return _Operator; } set { _Operator = value; _OperatorSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileConjunctionOperator.OperatorEnum _Operator;
        /// <summary>
        /// Set only by the Operator setter, so ProcessRecord copies Operator onto the model only
        /// when PowerShell bound the parameter.
        /// </summary>
        private bool _OperatorSpecified;
        /// <summary>
        /// Resource type
        /// </summary>

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsProfileConjunctionOperator");
            var obj = new IdsProfileConjunctionOperator() ;
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_OperatorSpecified) {
                obj.Operator = Operator;
            }
            // Each validation message is written as an InvalidArgument error with the failing item
            // as its target. The bare ArgumentException thrown afterwards stops the cmdlet, so no
            // object that failed validation reaches the pipeline.
            var result = obj.Validate();
            if (result != null && result.Any()) {
                foreach (var item in result) {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                throw new System.ArgumentException();
            } else {
                WriteObject(obj);
            }
        }
    }
}
