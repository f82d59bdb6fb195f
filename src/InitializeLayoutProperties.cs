/*
 * Builds a LayoutProperties model holding optional row and column counts, validates it, and writes
 * it to the pipeline. The setters record which counts were bound, and ProcessRecord copies only
 * those, so an omitted count gets no assignment on the model rather than a 0. When Validate
 * returns results, they are written as errors and an ArgumentException ends the cmdlet.
 */
using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// 
    ///Creates a new object of type LayoutProperties.
    /// 
    ///The Initialize-LayoutProperties cmdlet creates a new object of type 
    ///LayoutProperties.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LayoutProperties", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties))]
    public class InitializeLayoutProperties : System.Management.Automation.PSCmdlet
    {
        
        private 
        int _NumRows;
        /// <summary>
        /// Both counts are Int32 with no binding limits, so 0 or negative values reach the model
        /// and only Validate can reject them.
        /// </summary>
        private bool _NumRowsSpecified;
        private 
        int _NumColumns;
        private bool _NumColumnsSpecified;
        /// 
        ///Number of Rows to render.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 NumRows {
            get {
                return this._NumRows;
            }
            set {
                this._NumRows = value;
                this._NumRowsSpecified = true;
            }
        }

        /// 
        ///Number of Columns to render.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 NumColumns {
            get {
                return this._NumColumns;
            }
            set {
                this._NumColumns = value;
                this._NumColumnsSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties");

            EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LayoutProperties();

            if (this._NumColumnsSpecified) {resultItem.NumColumns = this.NumColumns;}
            // For example, -NumColumns 3 alone assigns NumColumns = 3 and leaves NumRows
            // untouched.
            if (this._NumRowsSpecified) {resultItem.NumRows = this.NumRows;}

            var require = resultItem.Validate();
            if (require != null && require.Any()) {
                foreach (var validationResult in require)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Ends processing with no object written; the reasons are in the errors above.
                throw new System.ArgumentException();
            }

            this.WriteObject(resultItem);
        }
    }
}
