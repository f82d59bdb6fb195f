/*
 * Builds one SpacerWidgetConfiguration model from PowerShell parameters, checks it and writes it
 * to the pipeline. Each parameter is a property whose setter stores the value and raises a
 * matching Specified flag. ProcessRecord reads those flags so that only parameters the caller
 * actually bound are copied onto a new model, while the rest keep whatever the model gives them on
 * construction. The model's Validate result then decides the outcome: with no errors the object is
 * emitted, otherwise every error is reported and the call ends with an exception. No parameter is
 * mandatory, so a bare call yields an object holding only model defaults, provided it passes
 * Validate.
 */
using System;
using System.Net.Http;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registers the cmdlet as Initialize-SpacerWidgetConfiguration. ConfirmImpact None together
    /// with SupportsShouldProcess false means it offers no -WhatIf or -Confirm, and ProcessRecord
    /// makes no ShouldProcess call.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SpacerWidgetConfiguration", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SpacerWidgetConfiguration))]
    public class InitializeSpacerWidgetConfiguration 
        : PSCmdlet
    {        
        /// <summary>
        /// Backing store for the Legend parameter. Like every field pair in this class, the value
        /// field holds the bound argument and the Boolean beside it records whether binding ever
        /// happened.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        #pragma warning disable CS0414
        /// <summary>
        /// Starts false and becomes true only through the Legend setter, so a Legend passed
        /// explicitly as null still counts as specified and is copied onto the model as null.
        /// </summary>
        private Boolean _LegendSpecified;
        #pragma warning restore CS0414
        /// <summary>
        /// Legend is the one parameter that takes pipeline input. PowerShell binds each piped
        /// Legend to this property and then runs ProcessRecord, so piping N legends yields N
        /// configuration objects that share all other parameters. Example: two legends piped with
        /// -Span 2 give two objects, both with Span 2, each with its own Legend.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]    
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend {
            get { return _Legend; }
            set { _Legend = value; _LegendSpecified = true; }
        }   
        private System.String _Description;
        #pragma warning disable CS0414
        private Boolean _DescriptionSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Text description for this resource</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.String Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }   
        private System.String _DrilldownId;
        #pragma warning disable CS0414
        private Boolean _DrilldownIdSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String DrilldownId {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        #pragma warning disable CS0414
        private Boolean _IconsSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons {
            get { return _Icons; }
            set { _Icons = value; _IconsSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        #pragma warning disable CS0414
        private Boolean _DatasourcesSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources {
            get { return _Datasources; }
            set { _Datasources = value; _DatasourcesSpecified = true; }
        }   
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        #pragma warning disable CS0414
        private Boolean _SelfSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }   
        /// <summary>
        /// For value-type parameters such as Shared, the field defaults to false (or 0 for Int32),
        /// so only the Specified flag tells an explicit -Shared:$false apart from an omitted
        /// parameter; only the former overwrites the model's value.
        /// </summary>
        private System.Boolean _Shared;
        #pragma warning disable CS0414
        private Boolean _SharedSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Boolean Shared {
            get { return _Shared; }
            set { _Shared = value; _SharedSpecified = true; }
        }   
        /// <summary>
        /// Example: -Span 0 sets _SpanSpecified, so ProcessRecord copies 0 onto the model; leaving
        /// Span out keeps the flag false and the model's own Span untouched, even though this field
        /// also reads 0.
        /// </summary>
        private System.Int32 _Span;
        #pragma warning disable CS0414
        private Boolean _SpanSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Int32 Span {
            get { return _Span; }
            set { _Span = value; _SpanSpecified = true; }
        }   
        private System.Boolean _IsDrilldown;
        #pragma warning disable CS0414
        private Boolean _IsDrilldownSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Boolean IsDrilldown {
            get { return _IsDrilldown; }
            set { _IsDrilldown = value; _IsDrilldownSpecified = true; }
        }   
        private System.Collections.Generic.List<System.String> _Filters;
        #pragma warning disable CS0414
        private Boolean _FiltersSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<System.String> Filters {
            get { return _Filters; }
            set { _Filters = value; _FiltersSpecified = true; }
        }   
        private System.Boolean _ShowHeader;
        #pragma warning disable CS0414
        private Boolean _ShowHeaderSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Boolean ShowHeader {
            get { return _ShowHeader; }
            set { _ShowHeader = value; _ShowHeaderSpecified = true; }
        }   
        private System.String _DisplayName;
        #pragma warning disable CS0414
        private Boolean _DisplayNameSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        #pragma warning disable CS0414
        private Boolean _TagsSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }   
        private System.String _Condition;
        #pragma warning disable CS0414
        private Boolean _ConditionSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String Condition {
            get { return _Condition; }
            set { _Condition = value; _ConditionSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        #pragma warning disable CS0414
        private Boolean _PlotConfigsSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs {
            get { return _PlotConfigs; }
            set { _PlotConfigs = value; _PlotConfigsSpecified = true; }
        }   
        private System.String _ResourceType;
        #pragma warning disable CS0414
        private Boolean _ResourceTypeSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }   
        /// <summary>
        /// Weight and Rowspan follow the same rule as Span: without their flags, an explicit 0
        /// could not be told apart from the field's zero default.
        /// </summary>
        private System.Int32 _Weight;
        #pragma warning disable CS0414
        private Boolean _WeightSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Int32 Weight {
            get { return _Weight; }
            set { _Weight = value; _WeightSpecified = true; }
        }   
        private System.Int32 _Rowspan;
        #pragma warning disable CS0414
        private Boolean _RowspanSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Int32 Rowspan {
            get { return _Rowspan; }
            set { _Rowspan = value; _RowspanSpecified = true; }
        }   
        private System.Int32 _Revision;
        #pragma warning disable CS0414
        private Boolean _RevisionSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">The _revision property describes the current revision of the resource. 
        /// To prevent clients from overwriting each other&#39;s changes, PUT operations must include the current _revision of the resource, 
        /// which clients should obtain by issuing a GET operation. 
        /// If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.Int32 Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }   
        /// <summary>
        /// The field and flag are named _Filter, but they back the public VarFilter parameter,
        /// which is copied to the model's VarFilter; this single string is separate from the
        /// Filters list parameter.
        /// </summary>
        private System.String _Filter;
        #pragma warning disable CS0414
        private Boolean _FilterSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">Variable Filter configured in the Span</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public System.String VarFilter {
            get { return _Filter; }
            set { _Filter = value; _FilterSpecified = true; }
        }   
        private System.Boolean _FilterValueRequired;
        #pragma warning disable CS0414
        private Boolean _FilterValueRequiredSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Boolean FilterValueRequired {
            get { return _FilterValueRequired; }
            set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true; }
        }   
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        #pragma warning disable CS0414
        private Boolean _FooterSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer {
            get { return _Footer; }
            set { _Footer = value; _FooterSpecified = true; }
        }   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        #pragma warning disable CS0414
        private Boolean _DefaultFilterValueSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue {
            get { return _DefaultFilterValue; }
            set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true; }
        }   
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        #pragma warning disable CS0414
        private Boolean _FeatureSetSpecified;
        #pragma warning restore CS0414
        /// <summary>    
        /// <para type="description">If set, the widget will be shown only to users who are entitled to access  at least one of the features in the set.  Only applicable when using RBAC (see VIDM_ENABLE).</para>
        /// </summary>    
        [Parameter(Mandatory = false)]    
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet {
            get { return _FeatureSet; }
            set { _FeatureSet = value; _FeatureSetSpecified = true; }
        }   
        private System.String _Id;
        #pragma warning disable CS0414
        private Boolean _IdSpecified;
        #pragma warning restore CS0414
        [Parameter(Mandatory = false)]    
        public System.String Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }   
	    /// <summary>
	    /// Runs once per input record, or once in total when nothing is piped, in three steps: copy
	    /// each specified parameter onto a fresh model, validate it, then emit it or fail.
	    /// </summary>
	    protected override void ProcessRecord()
	    {
            // Shown only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SpacerWidgetConfiguration");
            // A new model is created on every call, so each piped Legend gets its own object
            // rather than a reused one.
            var _retVal = new EvteTo.Bindings.Nsx.Policy.Model.SpacerWidgetConfiguration();
            // Each guarded copy below follows one rule: a property is written only when its flag
            // is set, so model defaults survive for parameters the caller left out.
            if (_LegendSpecified)
            {
                _retVal.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                _retVal.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                _retVal.DrilldownId = DrilldownId;
            }
            if (_IconsSpecified)
            {
                _retVal.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                _retVal.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                _retVal.Self = Self;
            }
            // Copied even when the value is false, as long as -Shared was given.
            if (_SharedSpecified)
            {
                _retVal.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                _retVal.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                _retVal.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified)
            {
                _retVal.Filters = Filters;
            }
            if (_ShowHeaderSpecified)
            {
                _retVal.ShowHeader = ShowHeader;
            }
            if (_DisplayNameSpecified)
            {
                _retVal.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                _retVal.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                _retVal.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                _retVal.PlotConfigs = PlotConfigs;
            }
            if (_ResourceTypeSpecified)
            {
                _retVal.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                _retVal.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                _retVal.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                _retVal.Revision = Revision;
            }
            // The guard reads _FilterSpecified because that flag belongs to VarFilter, not to the
            // Filters list.
            if (_FilterSpecified)
            {
                _retVal.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified)
            {
                _retVal.FilterValueRequired = FilterValueRequired;
            }
            if (_FooterSpecified)
            {
                _retVal.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                _retVal.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                _retVal.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                _retVal.Id = Id;
            }
    		// Validate is defined on the model type. Its result is read as a collection of entries
    		// exposing ErrorMessage, where null and empty both mean the object is accepted.
    		var _hasErrors = _retVal.Validate();
    		if (_hasErrors != null && _hasErrors.Any())
    		{
    			// Every validation message becomes its own non-terminating error with category
    			// InvalidArgument and the failing entry as target object, so the caller sees all
    			// problems at once rather than only the first.
    			foreach (var error in _hasErrors)
    				WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
    			// Throwing after the loop makes the failure terminating: WriteObject is skipped,
    			// so an object that failed validation never reaches the pipeline. The ErrorRecords
    			// written above carry the details.
    			throw new ArgumentException();
    		}
            // Reached only when validation returned null or no entries. The object goes to the
            // pipeline as the cmdlet's output, matching the OutputType declared on the class.
            WriteObject(_retVal);
	    }
    }
}
