/*
 * Builds one LbHttpRequestHeader model object from the two mandatory cmdlet parameters and emits
 * it to the PowerShell pipeline. When PowerShell binds a parameter it calls the property setter,
 * which stores the value and sets a matching Specified flag. ProcessRecord then copies only the
 * flagged values onto a new model and asks the model to validate itself. It either writes the
 * model as output or reports every validation failure and stops.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Linq;

    [System.Management.Automation.Cmdlet("Initialize", "LbHttpRequestHeader", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader))]
    public class InitializeLbHttpRequestHeader : System.Management.Automation.PSCmdlet
    {

        private string _HeaderValue;
        /// <summary>
        /// Only the setter sets this flag, so it shows that binding supplied a value even when that
        /// value is null or empty.
        /// </summary>
        private bool _HeaderValueSpecified;

        /// <summary>
        /// <para type="description">Header value</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderValue {
            get { return _HeaderValue; }
            set { _HeaderValue = value; _HeaderValueSpecified = true; }
        }

        private string _HeaderName;
        private bool _HeaderNameSpecified;

        /// <summary>
        /// <para type="description">Header name. Cannot contain whitespaces.</para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName {
            get { return _HeaderName; }
            set { _HeaderName = value; _HeaderNameSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader");
            EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader elem = new EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader();
            // Only flagged values are copied, so the model keeps its own defaults for anything
            // binding never set.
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
                // This is thrown only after every result has been written, so the caller sees all
                // the messages before the record fails.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(elem);
            }
        }

    }

}
