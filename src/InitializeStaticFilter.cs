/*
 * Builds one StaticFilter from five optional string or object parameters and writes it to the
 * pipeline. Each property setter marks a private Specified flag, and ProcessRecord copies only the
 * flagged values onto a freshly constructed StaticFilter. Parameters the caller omitted therefore
 * keep whatever value the model starts with. The finished object is validated before output, and
 * any validation failure ends the call with errors instead of a result.
 */
using System;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StaticFilter instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StaticFilter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StaticFilter) })]
    public class InitializeStaticFilter : PSCmdlet
    {
        // Scalars
        
        /// <summary>
        /// <para type="documentation">Short display name for 'value'</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ShortDisplayName 
        {
            get { return this._ShortDisplayName; }
            // The flag records that the parameter was bound even when the bound value is null or
            // empty, so -ShortDisplayName '' still reaches the model as an empty string.
            set { this._ShortDisplayName = value; this._ShortDisplayNameSpecified = true; }
        }

        private string _ShortDisplayName;
        private bool _ShortDisplayNameSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Actual filter value</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Value 
        {
            get { return this._Value; }
            set { this._Value = value; this._ValueSpecified = true; }
        }

        private string _Value;
        private bool _ValueSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Display name for 'value'</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName 
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        
        /// <summary>
        /// <para type="documentation">rd, td, sd, parent intent path and filter type</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public object AdditionalValue 
        {
            // Typed as object, so the binder accepts any value, and this cmdlet passes it to the
            // model without conversion.
            get { return this._AdditionalValue; }
            set { this._AdditionalValue = value; this._AdditionalValueSpecified = true; }
        }

        private object _AdditionalValue;
        private bool _AdditionalValueSpecified = false;
        
        /// <summary>
        /// <para type="documentation">More detailed description of 'value'</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string InfoText 
        {
            get { return this._InfoText; }
            set { this._InfoText = value; this._InfoTextSpecified = true; }
        }

        private string _InfoText;
        private bool _InfoTextSpecified = false;
        
        // Runs once per input record and builds a new StaticFilter each time, so objects written
        // for different records are distinct instances.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticFilter");

            var result = new StaticFilter();
            
			// Example: calling with only -Value 'x' sets _ValueSpecified alone, so this block
			// assigns Value and the other four blocks are skipped, leaving those model properties
			// at their initial values.
			if (this._ValueSpecified)
            {
                result.Value = this.Value;
            }
			if (this._InfoTextSpecified)
            {
                result.InfoText = this.InfoText;
            }
			if (this._ShortDisplayNameSpecified)
            {
                result.ShortDisplayName = this.ShortDisplayName;
            }
			if (this._DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
			if (this._AdditionalValueSpecified)
            {
                result.AdditionalValue = this.AdditionalValue;
            }
				
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach(var vr in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                // The exception carries no message; the details are in the error records written
                // just above, one per validation failure.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty sequence.
            this.WriteObject(result);
        }
    }
}
