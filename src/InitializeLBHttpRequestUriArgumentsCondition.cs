namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    /// <summary>
    /// Cmdlet that builds an LBHttpRequestUriArgumentsCondition, validates it and emits it only
    /// when validation returns nothing.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestUriArgumentsCondition", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition))]
    public class InitializeLBHttpRequestUriArgumentsCondition : System.Management.Automation.PSCmdlet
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

        private EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition.MatchTypeEnum _MatchType;
        /// <summary>
        /// MatchType is optional. Without this flag an omitted value could not be told from the
        /// first enum member.
        /// </summary>
        private bool _MatchTypeSpecified;

        /// <summary>
        /// <para type="description">String comparison match type.The operators starts_with, ends_with, contains, equals_ignore_case are applicable to case-insensitive.The operators regex [regular expression], ends_with, contains, equals_ignore_case are applicable to case-sensitive.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition.MatchTypeEnum MatchType {
            get { return _MatchType; }
            set { _MatchType = value; _MatchTypeSpecified = true; }
        }

        private bool _CaseSensitive;
        /// <summary>
        /// CaseSensitive reads false when unbound. The flag separates that from an explicit false.
        /// </summary>
        private bool _CaseSensitiveSpecified;

        /// <summary>
        /// <para type="description">URI arguments match type case-sensitive flag.By default, this is turned to false, supporting case-insensitive match.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool CaseSensitive {
            get { return _CaseSensitive; }
            set { _CaseSensitive = value; _CaseSensitiveSpecified = true; }
        }

        private bool _Inverse;
        /// <summary>
        /// Tracks whether Inverse was bound, because the bool alone reads false in both cases.
        /// </summary>
        private bool _InverseSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether reverse the condition e.g matches to value1 becomes doesn't matches to value1. If set to true, perform reverse of 'match_type'. If set to false, perform 'match_type'.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse {
            get { return _Inverse; }
            set { _Inverse = value; _InverseSpecified = true; }
        }

        private string _UriArguments;
        /// <summary>
        /// UriArguments is mandatory, so PowerShell binds it before ProcessRecord runs, and this
        /// flag is then true.
        /// </summary>
        private bool _UriArgumentsSpecified;

        /// <summary>
        /// <para type="description">Value to be matched. For e.g arguments in the HTTP URI is '?action=login&amp;username=evteto&amp;password=evteto', then value to be matched for condition matched_type is 'action=login&amp;username=evteto&amp;password=evteto'.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string UriArguments {
            get { return _UriArguments; }
            set { _UriArguments = value; _UriArgumentsSpecified = true; }
        }

        /// <summary>
        /// Per-record build: assign the bound values, validate, then either throw after reporting
        /// each failure or write the object.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriArgumentsCondition();
            // Assigned only when bound, so the model's default stands when the switch is left out.
            if (_InverseSpecified) {
                elem.Inverse = Inverse;
            }
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_MatchTypeSpecified) {
                elem.MatchType = MatchType;
            }
            if (_CaseSensitiveSpecified) {
                elem.CaseSensitive = CaseSensitive;
            }
            if (_UriArgumentsSpecified) {
                elem.UriArguments = UriArguments;
            }
            // Runs after all assignments. Null and empty both mean valid.
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // Stops the command only after the full list of problems is in the error stream.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
