using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDeploymentTemplate'.
    /// </summary>
    ///<remarks>
    /// NSX-T CVX Deployment Template. Current NSX-T CVX Deployment Template will be overwritten by newly pushed one. The Network Operator can send a JSON file with a new template.  
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "DeploymentTemplate",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DeploymentTemplate))]
    public class InitializeDeploymentTemplate : PSCmdlet
    {
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> _Attributes;
        private bool _AttributesSpecified;
        /// <summary>
        /// Attributes is optional. When omitted, the model's default stays in place rather than
        /// being set to null.
        /// </summary>
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Attribute> Attributes    {
        get { return this._Attributes; }
        set { this._Attributes = value; _AttributesSpecified = true;}
        }
        private System.String _Name;
        private bool _NameSpecified;
        [Parameter]    public System.String Name    {
        get { return this._Name; }
        set { this._Name = value; _NameSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDeploymentTemplate()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DeploymentTemplate");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.DeploymentTemplate();
            // Each property is copied only when its flag is set, so an explicit null still
            // overwrites the model's default while an omitted parameter does not.
            if (this._AttributesSpecified) {
            // The caller's list instance is assigned directly, not a copy of it.
            local.Attributes = this.Attributes;
            }
            if (this._NameSpecified) {
            local.Name = this.Name;
            }

            // Validate checks Attributes and Name together after both assignments have been made.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                // The throw is raised only after each validation failure has been written
                // separately.
                throw new ArgumentException();
            }
            WriteObject(local);
        }
    }
}
