/*
 * Builds a plain filter data model from up to three parameters and emits it only if the model's
 * validation reports nothing. Each setter raises a flag, and ProcessRecord copies just the flagged
 * values before calling Validate. On any validation message it writes one error per message and
 * then throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model;
// Disable ms-XML warning as we are using it for generating help xml
#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet("Initialize", "PlainFilterData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PlainFilterData))]
    public class InitializePlainFilterData : PSCmdlet {
        
        private string _ExtendFilter;
        private bool _ExtendFilterSpecified;
        [Parameter(Mandatory = false)]
        public string ExtendFilter {
            get {
                return this._ExtendFilter;
            }
            set {
                this._ExtendFilter = value;
                this._ExtendFilterSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Typed with an enum nested in a different model class. It is mandatory, so the binder
        /// always supplies it before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LiveTraceFilterData.ResourceTypeEnum ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private string _BasicFilter;
        private bool _BasicFilterSpecified;
        [Parameter(Mandatory = false)]
        public string BasicFilter {
            get {
                return this._BasicFilter;
            }
            set {
                this._BasicFilter = value;
                this._BasicFilterSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PlainFilterData");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PlainFilterData();

                // Only bound values are copied, so the model's defaults stay in place
                // otherwise.
                if (_ResourceTypeSpecified) {
                    obj.ResourceType = ResourceType;
                }
                if (_ExtendFilterSpecified) {
                    obj.ExtendFilter = ExtendFilter;
                }
                if (_BasicFilterSpecified) {
                    obj.BasicFilter = BasicFilter;
                }
            // Null and empty results both count as success. Any message at all stops output,
            // because the throw follows the error loop.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            } else {
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
