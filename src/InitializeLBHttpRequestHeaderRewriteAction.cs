/*
 * Builds an LBHttpRequestHeaderRewriteAction model and emits it to the PowerShell pipeline. The
 * model pairs a rule action type with a request header name and the value to write into that
 * header. All three parameters are mandatory, so binding fills them and sets their Specified flags
 * before ProcessRecord runs. ProcessRecord copies the flagged values onto a new model and calls
 * its Validate. It writes the object only when Validate returns no results; otherwise it reports
 * each result and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestHeaderRewriteAction", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderRewriteAction))]
    public class InitializeLBHttpRequestHeaderRewriteAction : System.Management.Automation.PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private bool _TypeSpecified;

        /// <summary>
        /// <para type="description">type of LBRuleAction</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }

        private string _HeaderValue;
        /// <summary>
        /// Records whether binding assigned HeaderValue, separately from the value itself, which
        /// may be null or empty.
        /// </summary>
        private bool _HeaderValueSpecified;

        /// <summary>
        /// <para type="description">Http request header value, should not contain any of the bad headervalue characters.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderValue {
            get { return _HeaderValue; }
            set { _HeaderValue = value; _HeaderValueSpecified = true; }
        }

        private string _HeaderName;
        private bool _HeaderNameSpecified;

        /// <summary>
        /// <para type="description">HTTP request header name</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName {
            get { return _HeaderName; }
            set { _HeaderName = value; _HeaderNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderRewriteAction");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderRewriteAction elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderRewriteAction();
            // Validate runs only after all three values are set, so it checks the finished object.
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_HeaderValueSpecified) {
                elem.HeaderValue = HeaderValue;
            }
            if (_HeaderNameSpecified) {
                elem.HeaderName = HeaderName;
            }
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // The ArgumentException carries no message, because the details are in the errors
                // written just above. Nothing is output for this record.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
