namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Object represents user-defined filters for a Profile criterion
    /// </summary>

    [Cmdlet(VerbsData.Initialize,"IdsProfileFilterCriteria",ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(IdsProfileFilterCriteria))]
    public class InitializeIdsProfileFilterCriteria : PSCmdlet {

        /// <summary>
        /// Resource type
        /// </summary>

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileCriteria.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Filter name
        /// </summary>

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IdsProfileFilterCriteria.FilterNameEnum FilterName { get { return _FilterName; } set { _FilterName = value; _FilterNameSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.IdsProfileFilterCriteria.FilterNameEnum _FilterName;
        /// <summary>
        /// Mandatory, so PowerShell requires a value before ProcessRecord runs.
        /// </summary>
        private bool _FilterNameSpecified;
        /// <summary>
        /// Value for each filter type canbe taken from N-S UI,N-S API GET /settings/intrusion-detection-system/guide and is a comma separated string to eliminate ambiguity. For example CVSS value of 8 and above can be specified like 8,9,10. Please note this string is case insensitive.
        /// </summary>

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> FilterValue { get { return _FilterValue; } set { _FilterValue = value; _FilterValueSpecified = true; } }
        private System.Collections.Generic.List<string> _FilterValue;
        /// <summary>
        /// The values are strings read without regard to case. For example, CVSS 8 and above is
        /// given as the list 8,9,10.
        /// </summary>
        private bool _FilterValueSpecified;

        /// <summary>
        /// Builds a filter criteria object, copies in the bound parameters, and validates it before
        /// writing it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsProfileFilterCriteria");
            var obj = new IdsProfileFilterCriteria() ;
            // Copied only when bound, so the enum default is never taken for a value the caller
            // chose.
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_FilterNameSpecified) {
                obj.FilterName = FilterName;
            }
            if (_FilterValueSpecified) {
                obj.FilterValue = FilterValue;
            }
            var result = obj.Validate();
            // A null or empty result means the object is valid.
            if (result != null && result.Any()) {
                foreach (var item in result) {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Terminates after every validation error has been written, so nothing is written
                // to the pipeline.
                throw new System.ArgumentException();
            } else {
                WriteObject(obj);
            }
        }
    }
}
