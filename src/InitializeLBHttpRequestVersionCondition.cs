/*
 * Builds an LBHttpRequestVersionCondition model and emits it to the PowerShell pipeline. The model
 * is a rule condition that compares the HTTP request version against a chosen value and can be
 * inverted. Type and Version are mandatory, and Inverse is optional. The setters store each bound
 * value and set a Specified flag, and ProcessRecord copies only the flagged values onto a new
 * model. The model's Validate then decides whether the object is written or errors are reported
 * before a throw.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestVersionCondition", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition))]
    public class InitializeLBHttpRequestVersionCondition : System.Management.Automation.PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        private bool _TypeSpecified;

        /// <summary>
        /// <para type="description">type of LBRuleCondition</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }

        /// <summary>
        /// Until bound, this field holds the enum's zero value, so the separate flag, not the
        /// value, decides whether it is copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition.VersionEnum _Version;
        private bool _VersionSpecified;

        /// <summary>
        /// <para type="description">A signal to specify the HTTP request version. </para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition.VersionEnum Version {
            get { return _Version; }
            set { _Version = value; _VersionSpecified = true; }
        }

        private bool _Inverse;
        /// <summary>
        /// This flag separates "-Inverse $false" from an omitted parameter. With $false the flag is
        /// true and elem.Inverse is set to false, while omitting the parameter leaves the model's
        /// own value.
        /// </summary>
        private bool _InverseSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether reverse the condition e.g if set to true, perform the inverse of the operator(equals).</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse {
            get { return _Inverse; }
            set { _Inverse = value; _InverseSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestVersionCondition();
            if (_InverseSpecified) {
                elem.Inverse = Inverse;
            }
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_VersionSpecified) {
                elem.Version = Version;
            }
            // Validation runs on the model, not on the cmdlet parameters, so it sees exactly what
            // was copied.
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
