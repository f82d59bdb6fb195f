namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    /// <summary>
    /// Cmdlet that builds an LBHttpRequestHeaderCondition, validates it and writes it out only when
    /// validation finds nothing.
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestHeaderCondition", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition))]
    public class InitializeLBHttpRequestHeaderCondition : System.Management.Automation.PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        /// <summary>
        /// Type is an enum, so an unbound parameter would still read as the first enum member. This
        /// flag is what separates "not given" from that value.
        /// </summary>
        private bool _TypeSpecified;

        /// <summary>
        /// <para type="description">type of LBRuleCondition</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }

        private string _HeaderValue;
        private bool _HeaderValueSpecified;

        /// <summary>
        /// <para type="description">Value to be compared with request header</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderValue {
            get { return _HeaderValue; }
            set { _HeaderValue = value; _HeaderValueSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition.MatchTypeEnum _MatchType;
        private bool _MatchTypeSpecified;

        /// <summary>
        /// <para type="description">String comparison match type</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition.MatchTypeEnum MatchType {
            get { return _MatchType; }
            set { _MatchType = value; _MatchTypeSpecified = true; }
        }

        private string _HeaderName;
        private bool _HeaderNameSpecified;

        /// <summary>
        /// <para type="description">HTTP request header name</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string HeaderName {
            get { return _HeaderName; }
            set { _HeaderName = value; _HeaderNameSpecified = true; }
        }

        private bool _CaseSensitive;
        /// <summary>
        /// Unbound, CaseSensitive reads false. This flag keeps an explicit false apart from an
        /// omitted one.
        /// </summary>
        private bool _CaseSensitiveSpecified;

        /// <summary>
        /// <para type="description">Indicate whether the header value of the request will be compared with the condition header value in case sensitive way.By default, case sensitive flag is set to false.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool CaseSensitive {
            get { return _CaseSensitive; }
            set { _CaseSensitive = value; _CaseSensitiveSpecified = true; }
        }

        private bool _Inverse;
        /// <summary>
        /// Unbound, Inverse reads false. This flag keeps an explicit -Inverse:$false apart from
        /// leaving the parameter out.
        /// </summary>
        private bool _InverseSpecified;

        /// <summary>
        /// <para type="description">Flag to indicate whether reverse the condition e.g matches to value1 becomes doesn't matches to value1.If set to true, perform reverse of 'match_type'; if set to false, perform 'match_type'</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse {
            get { return _Inverse; }
            set { _Inverse = value; _InverseSpecified = true; }
        }

        /// <summary>
        /// Builds the condition from the bound parameters, then validates it. On any validation
        /// result it writes each one as an error and throws; otherwise it emits the object.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderCondition();
            // Inverse is assigned only when bound, so an omitted switch leaves the model's default
            // instead of forcing false.
            if (_InverseSpecified) {
                elem.Inverse = Inverse;
            }
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_HeaderValueSpecified) {
                elem.HeaderValue = HeaderValue;
            }
            if (_MatchTypeSpecified) {
                elem.MatchType = MatchType;
            }
            if (_HeaderNameSpecified) {
                elem.HeaderName = HeaderName;
            }
            if (_CaseSensitiveSpecified) {
                elem.CaseSensitive = CaseSensitive;
            }
            // Checked after the assignments so the rules see the final state. Both null and an
            // empty sequence mean the object is valid.
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // Ends the record with a terminating error once every problem has been reported,
                // so no invalid condition reaches the pipeline.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
