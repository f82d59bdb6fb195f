namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    /// <summary>
    /// Cmdlet that builds an LBHttpRequestUriCondition, validates it and writes it only when
    /// validation passes.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestUriCondition", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition))]
    public class InitializeLBHttpRequestUriCondition : System.Management.Automation.PSCmdlet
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

        private EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition.MatchTypeEnum _MatchType;
        /// <summary>
        /// An optional enum, so an unset value would still read as the first member. This flag
        /// marks whether it was given.
        /// </summary>
        private bool _MatchTypeSpecified;

        /// <summary>
        /// <para type="description">String comparison match type.The operators starts_with, ends_with, contains, equals_ignore_case, equals are applicable to case-insensitive.The operators regex [regular expression], ends_with, contains, equals_ignore_case, equals are applicable to case-sensitive.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition.MatchTypeEnum MatchType {
            get { return _MatchType; }
            set { _MatchType = value; _MatchTypeSpecified = true; }
        }

        private bool _CaseSensitive;
        /// <summary>
        /// Separates an explicit false from an omitted CaseSensitive, which also reads false.
        /// </summary>
        private bool _CaseSensitiveSpecified;

        /// <summary>
        /// <para type="description">URI match type case-sensitive flag.By default, this is turned to false, supporting case-insensitive match.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool CaseSensitive {
            get { return _CaseSensitive; }
            set { _CaseSensitive = value; _CaseSensitiveSpecified = true; }
        }

        private bool _Inverse;
        /// <summary>
        /// Separates an explicit false from an omitted Inverse.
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

        private string _Uri;
        /// <summary>
        /// Uri is mandatory, so this flag is set before ProcessRecord runs. A bound empty string
        /// still sets it.
        /// </summary>
        private bool _UriSpecified;

        /// <summary>
        /// <para type="description">Value to be matched. For e.g if the HTTP URI string is '/plantstore/plants?sort=asc', then the value to be matched for condition matched_type is '/plantstore/plants?sort=asc'.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string Uri {
            get { return _Uri; }
            set { _Uri = value; _UriSpecified = true; }
        }

        /// <summary>
        /// Builds the condition, validates it, and either reports every failure and throws, or
        /// emits it.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriCondition();
            // Only values the caller bound are copied, so the others keep the model's defaults.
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
            if (_UriSpecified) {
                elem.Uri = Uri;
            }
            // Must follow the assignments so the checked object is the one that would be written.
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // Terminating, with details already written as separate errors, so the bare
                // exception carries no message.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
