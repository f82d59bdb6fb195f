/*
 * Builds an LBHttpRequestHeaderDeleteAction model from a rule action type and the name of the
 * request header to delete, then passes it to the PowerShell pipeline. Each property setter stores
 * the bound value and sets a Specified flag. For each input record, ProcessRecord creates a new
 * model and copies the flagged values onto it. The model's Validate then decides the outcome:
 * either the object is written, or each failure is reported as an error before a terminating
 * exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestHeaderDeleteAction", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderDeleteAction))]
    public class InitializeLBHttpRequestHeaderDeleteAction : System.Management.Automation.PSCmdlet
    {

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        /// <summary>
        /// This flag is needed because Type is an enum, and its default value cannot show whether
        /// binding ever assigned it.
        /// </summary>
        private bool _TypeSpecified;

        /// <summary>
        /// <para type="description">type of LBRuleAction</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }

        private string _HeaderName;
        private bool _HeaderNameSpecified;

        /// <summary>
        /// <para type="description">HTTP request header name to be deleted.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName {
            get { return _HeaderName; }
            set { _HeaderName = value; _HeaderNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderDeleteAction");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderDeleteAction elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestHeaderDeleteAction();
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            if (_HeaderNameSpecified) {
                elem.HeaderName = HeaderName;
            }
            // A null result from Validate is treated like an empty one, so the object is still
            // written.
            var valiationResults = elem.Validate();
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    // Each failure becomes its own non-terminating error, with the validation
                    // result attached as the target object.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
