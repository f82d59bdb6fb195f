/*
 * Creates a Tag model from the optional Scope and Tag parameters, validates it and emits it. Each
 * copy is guarded by the flag that the parameter's setter raises. If neither parameter is bound,
 * Validate sees a model holding only its defaults.
 */
using System;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using Cmdlet = System.Management.Automation.PSCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using OutputTypeAttribute = System.Management.Automation.OutputTypeAttribute;
using SwitchParameter = System.Management.Automation.SwitchParameter;
using VerbsCommon = System.Management.Automation.VerbsCommon;
using Parameter = System.Management.Automation.ParameterAttribute;

using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">InitializeTag-Create new EvteTo.Bindings.Nsx.Policy.Model.Tag object.</para>
    /// <para type="description">InitializeTag-Returns a new EvteTo.Bindings.Nsx.Policy.Model.Tag object.</para>
    /// </summary>
    [Cmdlet("Initialize", "Tag")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Tag))]
    public class InitializeTag : Cmdlet
    {
        [Parameter(Mandatory=false)]
        public string Scope
        {
            get { return _Scope; }
            set { _Scope = value; _ScopeSpecified = true;}
        }
        private string _Scope;
        private bool _ScopeSpecified;
        /// <summary>
        /// Callers may also pass this parameter as -_Tag. Its backing members carry two leading
        /// underscores, and ProcessRecord writes the value to the model's _Tag member.
        /// </summary>
        [Parameter(Mandatory=false)]
        [System.Management.Automation.Alias("_Tag")]
        public string Tag
        {
            get { return __Tag; }
            set { __Tag = value; __TagSpecified = true;}
        }
        private string __Tag;
        private bool __TagSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tag");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.Tag();
            // An optional string bound to $null still runs the setter, so the flag is set and null
            // is copied onto the model.
            if (_ScopeSpecified)
            {
                tmp.Scope = this.Scope;
            }
            if (__TagSpecified)
            {
                tmp._Tag = this.Tag;
            }
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error gets its own InvalidArgument record, with the error object kept
                    // as the target for callers to inspect.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after the loop, so every message is written before the cmdlet
                // terminates.
                throw new ArgumentException();
            }
            WriteObject(tmp);
        }
    }
}
