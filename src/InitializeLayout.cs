/*
 * Creates one Layout model from two optional parameters, the layout type and its LayoutProperties,
 * and writes it out once the model's Validate finds nothing. Each setter raises a Specified flag,
 * and ProcessRecord assigns only flagged values. A call with no parameters therefore yields a
 * Layout whose members were never set, and whether it is accepted depends entirely on Validate.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type Layout.
    /// 
    ///The Initialize-Layout cmdlet creates a new object of type 
    ///Layout.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "Layout", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Layout))]
    public class InitializeLayout : System.Management.Automation.PSCmdlet
    {
        
        private EvteTo.Bindings.Nsx.Policy.Model.Layout.TypeEnum _Type;
        /// <summary>
        /// Needed because the enum field starts at its default value; the flag separates that from
        /// an explicit -Type.
        /// </summary>
        private bool _TypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties _Properties;
        /// <summary>
        /// Raised even when $null is bound, in which case null is assigned to the model's
        /// Properties.
        /// </summary>
        private bool _PropertiesSpecified;
        /// 
        ///The Layout type.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Layout.TypeEnum Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        /// 
        ///Dependant on the type defined, each layout type has associated properties that configure it.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties Properties {
            get {
                return this._Properties;
            }
            set {
                this._Properties = value;
                this._PropertiesSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Layout");

            EvteTo.Bindings.Nsx.Policy.Model.Layout resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.Layout();

            if (this._PropertiesSpecified) {resultItem.Properties = this.Properties;}
            if (this._TypeSpecified) {resultItem.Type = this.Type;}

            var require = resultItem.Validate();
            // Null or empty means valid. Otherwise each result becomes an error and the cmdlet
            // stops before WriteObject.
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
