/*
 * Builds one RouteAggregationEntry from bound parameters, validates it, and then either writes it
 * to the pipeline or reports every validation message and stops. Each setter raises a flag beside
 * its field, and ProcessRecord copies a value onto the entry only when that flag is set.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed to PowerShell as Initialize-RouteAggregationEntry. Because Prefix is mandatory, the
    /// shell binds it, and rejects null or empty text, before ProcessRecord runs.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteAggregationEntry")]
    [OutputType(typeof(RouteAggregationEntry))]
    public class InitializeRouteAggregationEntry : PSCmdlet {
        private string _Prefix;
        private bool _PrefixSpecified;
        private bool _SummaryOnly;
        /// <summary>
        /// False is also the bool's default, so the value alone cannot show whether SummaryOnly was
        /// given. Passing -SummaryOnly $false raises this flag and copies false onto the entry.
        /// Omitting the parameter leaves the entry's own value.
        /// </summary>
        private bool _SummaryOnlySpecified;

        [Parameter(Mandatory = true)]
        public string Prefix {
            get => _Prefix;
            set {
                _Prefix = value;
                _PrefixSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool SummaryOnly {
            get => _SummaryOnly;
            set {
                _SummaryOnly = value;
                _SummaryOnlySpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteAggregationEntry");
            RouteAggregationEntry result = new RouteAggregationEntry();

            #pragma warning disable CS0618
            if (_SummaryOnlySpecified) {
                result.SummaryOnly = SummaryOnly;
            }
            if (_PrefixSpecified) {
                result.Prefix = Prefix;
            }

            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var v in validationResults)
                {
                    WriteError(new ErrorRecord(
                        new ArgumentException(v.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        v));
                }
                // Each message has already gone out as its own non-terminating error. This throw
                // then ends the cmdlet, so WriteObject never emits the invalid entry.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
