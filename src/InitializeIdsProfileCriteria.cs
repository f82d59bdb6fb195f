/*
 * Builds an IdsProfileCriteria model that carries only a required resource type, then validates it
 * and writes it to the pipeline. The setter flags the value as bound, and ProcessRecord copies it
 * onto a fresh model. Validate then decides between emitting the object and reporting each message
 * before throwing ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Object represents a Profile criterion
    /// </summary>

    [Cmdlet(VerbsData.Initialize,"IdsProfileCriteria",ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(IdsProfileCriteria))]
    public class InitializeIdsProfileCriteria : PSCmdlet {

        /// <summary>
        /// Resource type
        /// </summary>

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Raised only by the ResourceType setter; it gates the copy in ProcessRecord, so an
        /// unbound enum's default value is not assigned to the model.
        /// </summary>
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria");
            var obj = new IdsProfileCriteria() ;
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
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
