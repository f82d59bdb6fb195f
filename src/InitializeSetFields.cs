/*
 * Builds a SetFields binding model from PowerShell parameters and writes it to the pipeline. Each
 * property setter records that its parameter was bound. ProcessRecord copies only those bound
 * values onto a new model and then calls the model's own Validate. Every validation result is
 * written as a separate error, and an ArgumentException follows, so the model is emitted only when
 * validation reports nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;


    /// <summary>
    /// Field settings for field type management operation
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SetFields", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SetFields))]
    public class InitializeSetFields : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Additional property settings</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.FieldSetting> FieldSettings
        {
            get { return this._FieldSettings; }

            set
            {
                this._FieldSettings = value;
                // The flag is set even when the bound list is null or empty, so ProcessRecord
                // passes on exactly what the caller gave.
                this._FieldSettingsSpecified = true;
            }
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.FieldSetting> _FieldSettings;
        private bool _FieldSettingsSpecified;

        /// <summary>
        /// <para type="description">Field type for settings</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Action.ResourceTypeEnum ResourceType
        {
            get { return this._ResourceType; }

            set
            {
                this._ResourceType = value;
                // ResourceType is an enum, so its zero value looks the same whether it was chosen
                // or never set; this flag is what tells the two apart.
                this._ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// The enum type is nested in the bindings' Action model, not in SetFields.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Action.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SetFields");

            EvteTo.Bindings.Nsx.Policy.Model.SetFields _Def = new EvteTo.Bindings.Nsx.Policy.Model.SetFields();

            if (this._ResourceTypeSpecified)
            {
                _Def.ResourceType = this.ResourceType;
            }
            if (this._FieldSettingsSpecified)
            {
                _Def.FieldSettings = this.FieldSettings;
            }

            var _Results = _Def.Validate();
            // Both a null result and an empty sequence count as passing.
            if (_Results != null && _Results.Any())
            {
                foreach (var result in _Results)
                {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception is thrown only after every message has been written, so the caller
                // sees all failures and not just the first. It carries no message of its own and
                // ends the command.
                throw new System.ArgumentException();
            }

            // This is reached only when validation passed. One model is emitted per ProcessRecord
            // call.
            this.WriteObject(_Def);
        }
    }
}
