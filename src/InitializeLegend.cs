using System;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Security;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Converters;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #region Legend
    [Cmdlet(VerbsData.Initialize, "Legend", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Legend))]
    public class InitializeLegend : PSCmdlet
    {
        /// <summary>
        /// The Specified flags matter most here, because enums and booleans have no null state.
        /// Without a flag, "not passed" could not be told apart from the enum's default member or
        /// false.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend.DisplayModeEnum _DisplayMode;
        private System.Boolean _DisplayModeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Legend.TypeEnum _Type;
        private System.Boolean _TypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Legend.AlignmentEnum _Alignment;
        private System.Boolean _AlignmentSpecified;
        /// <summary>
        /// An unset MinLegendsDisplayCount reads as 0. _MinLegendsDisplayCountSpecified decides
        /// whether that 0 is copied to the model.
        /// </summary>
        private System.Int32 _MinLegendsDisplayCount;
        private System.Boolean _MinLegendsDisplayCountSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Legend.PositionEnum _Position;
        private System.Boolean _PositionSpecified;
        private System.String _OtherGroupLegendLabel;
        private System.Boolean _OtherGroupLegendLabelSpecified;
        /// <summary>
        /// Filterable and DisplayCount default to false. The flags keep an omitted switch from
        /// being sent as an explicit false.
        /// </summary>
        private System.Boolean _Filterable;
        private System.Boolean _FilterableSpecified;
        private System.Boolean _DisplayCount;
        private System.Boolean _DisplayCountSpecified;
        private System.String _Unit;
        private System.Boolean _UnitSpecified;
        
        /// <summary>
        /// Specifies how the widget should display the legend in case of insufficient space.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend.DisplayModeEnum DisplayMode
        {
            get { return _DisplayMode;}
            set { _DisplayMode = value; _DisplayModeSpecified = true; }
        }
        
        /// <summary>
        /// Type for Legend. Supported types for Legends are LEGEND and GROUPEDLEGEND.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend.TypeEnum Type
        {
            get { return _Type;}
            set { _Type = value; _TypeSpecified = true; }
        }
        
        /// <summary>
        /// Alignment for Legend plot data. Chart will be aligned left, right or center based on this value. By default chart will be center aligned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend.AlignmentEnum Alignment
        {
            get { return _Alignment;}
            set { _Alignment = value; _AlignmentSpecified = true; }
        }
        
        /// <summary>
        /// Specifies the minimum number of legends to be shown in the widget when using "SHOW_MINIMUM_LEGENDS"
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 MinLegendsDisplayCount
        {
            get { return _MinLegendsDisplayCount;}
            set { _MinLegendsDisplayCount = value; _MinLegendsDisplayCountSpecified = true; }
        }
        
        /// <summary>
        /// Placement of the legend relative to the chart .
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend.PositionEnum Position
        {
            get { return _Position;}
            set { _Position = value; _PositionSpecified = true; }
        }
        
        /// <summary>
        /// This string is used as label against the legend corresponding to remaining entries in the data. The recommended option is to use translatable labels ("%”)
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String OtherGroupLegendLabel
        {
            get { return _OtherGroupLegendLabel;}
            set { _OtherGroupLegendLabel = value; _OtherGroupLegendLabelSpecified = true; }
        }
        
        /// <summary>
        /// Boolean value denoting whether the data should be filterable on legends
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Filterable
        {
            get { return _Filterable;}
            set { _Filterable = value; _FilterableSpecified = true; }
        }
        
        /// <summary>
        /// Boolean value denoting whether the count of each group in a legend is to be shown or not
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean DisplayCount
        {
            get { return _DisplayCount;}
            set { _DisplayCount = value; _DisplayCountSpecified = true; }
        }
        
        /// <summary>
        /// String value to be appended at the end of the group count when *DisplayCount* is true
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Unit
        {
            get { return _Unit;}
            set { _Unit = value; _UnitSpecified = true; }
        }

        #region Cmdlet Overrides
        /// <summary>
        /// The ProcessRecord method.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug line names the target model type so that traced output identifies which
            // object was being built.
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Legend");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.Legend();
        
            // Only parameters the caller actually passed are copied. Every omitted property keeps
            // whatever the model's constructor sets, rather than being overwritten with the C#
            // default value.
            if (_TypeSpecified)
            {
                output.Type = Type;
            }
            
            
            // A label given as an empty string still counts as specified and is copied as is.
            if (_OtherGroupLegendLabelSpecified)
            {
                output.OtherGroupLegendLabel = OtherGroupLegendLabel;
            }
            
            if (_FilterableSpecified)
            {
                output.Filterable = Filterable;
            }
            
            // Unit is copied on its own. Whether it is shown depends on DisplayCount, but this
            // method does not enforce that pairing.
            if (_UnitSpecified)
            {
                output.Unit = Unit;
            }
            
            if (_DisplayCountSpecified)
            {
                output.DisplayCount = DisplayCount;
            }
            
            if (_AlignmentSpecified)
            {
                output.Alignment = Alignment;
            }
            
            if (_DisplayModeSpecified)
            {
                output.DisplayMode = DisplayMode;
            }
            
            // Copying happens before validation, so Validate sees the caller's values and its
            // errors can refer to them.
            if (_MinLegendsDisplayCountSpecified)
            {
                output.MinLegendsDisplayCount = MinLegendsDisplayCount;
            }
            
            if (_PositionSpecified)
            {
                output.Position = Position;
            }
            
        
            // Validation runs on the fully populated object. A null or empty result is treated as
            // success.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Each failure becomes a separate InvalidArgument error record with the validation
                // result as its target object. This lets callers inspect the failing rule.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The terminating throw follows the per-rule errors. It stops the pipeline for
                // this input, and nothing is emitted.
                throw new System.ArgumentException();
            }
                
            // Reached only when validation reported no problems.
            WriteObject(output);
        }
        #endregion
    }
    #endregion

}
