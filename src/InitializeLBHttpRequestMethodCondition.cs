namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    /// <summary>
    /// Cmdlet that builds an LBHttpRequestMethodCondition. Method is an enum, so PowerShell rejects
    /// a name outside that enum before this code runs.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestMethodCondition", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition))]
    public class InitializeLBHttpRequestMethodCondition : System.Management.Automation.PSCmdlet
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

        private bool _Inverse;
        /// <summary>
        /// An omitted Inverse reads false, so the flag keeps the model default in place when the
        /// switch is not given.
        /// </summary>
        private bool _InverseSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether reverse the condition e.g matches to value1 becomes doesn't matches to value1.If set to true, perform reverse of the method operator; if set to false, perform the method operator.The method operatoris applicable in the scenario when 'method' field has multiple methods.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse {
            get { return _Inverse; }
            set { _Inverse = value; _InverseSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition.MethodEnum _Method;
        /// <summary>
        /// Needed because an unbound enum parameter still holds the first enum member.
        /// </summary>
        private bool _MethodSpecified;

        /// <summary>
        /// <para type="description">List of request methods.Allowed values are DELETE, GET, HEAD, OPTIONS, POST, PUT.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition.MethodEnum Method {
            get { return _Method; }
            set { _Method = value; _MethodSpecified = true; }
        }

        /// <summary>
        /// Builds the condition, validates it, and writes it out only when no validation result
        /// comes back.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestMethodCondition();
            // Inverse goes first and Type next. Neither depends on the other, so their order does
            // not matter, but both must come before Validate.
            if (_InverseSpecified) {
                elem.Inverse = Inverse;
            }
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_MethodSpecified) {
                elem.Method = Method;
            }
            var valiationResults = elem.Validate();
            // A null result is treated as no errors, the same as an empty sequence.
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // Thrown after every error has been written, so a failing condition never reaches
                // the output.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
