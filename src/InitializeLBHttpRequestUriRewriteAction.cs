/*
 * Builds an LBHttpRequestUriRewriteAction model and emits it to the PowerShell pipeline. The model
 * holds a rule action type, a rewritten URI path and optional rewritten URI arguments. Each setter
 * records its value and sets a Specified flag, which lets ProcessRecord tell an omitted parameter
 * from one given explicitly. ProcessRecord creates a new model, copies only the flagged values and
 * runs the model's Validate. It then either writes the object or reports every failure and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    [System.Management.Automation.Cmdlet("Initialize", "LBHttpRequestUriRewriteAction", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriRewriteAction))]
    public class InitializeLBHttpRequestUriRewriteAction : System.Management.Automation.PSCmdlet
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

        private string _UriArguments;
        /// <summary>
        /// Because -UriArguments is optional, this flag stays false when it is omitted, and the
        /// model's UriArguments is then never assigned.
        /// </summary>
        private bool _UriArgumentsSpecified;

        /// <summary>
        /// <para type="description">Can contain only the rewritten request uri arguments and should not contain any of the bad URI characters except '%'.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string UriArguments {
            get { return _UriArguments; }
            set { _UriArguments = value; _UriArgumentsSpecified = true; }
        }

        private string _Uri;
        private bool _UriSpecified;

        /// <summary>
        /// <para type="description">Can contain only the rewritten request uri path and should not contain any of the bad URI characters except '%'.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string Uri {
            get { return _Uri; }
            set { _Uri = value; _UriSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriRewriteAction");
            EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriRewriteAction elem = new EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestUriRewriteAction();
            if (_TypeSpecified) {
                elem.Type = Type;
            }
            // For example, if Type and Uri are given but UriArguments is not, the other two
            // assignments run and this block is skipped.
            if (_UriArgumentsSpecified) {
                elem.UriArguments = UriArguments;
            }
            if (_UriSpecified) {
                elem.Uri = Uri;
            }
            var valiationResults = elem.Validate();
            // Any validation result blocks output; an empty or null collection means the object is
            // accepted.
            if (valiationResults != null && valiationResults.Any()) {
                foreach (var res in valiationResults) {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(res.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, res));
                }
                // Throwing after the loop stops the command once every message has been written.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
