/*
 * Builds one CustomFilterWidgetConfiguration per record from PowerShell parameters and writes it
 * to the pipeline once it passes the model's own validation. Each parameter property stores its
 * value in a private backing field and, in the same setter, raises a matching Specified flag.
 * ProcessRecord reads those flags to decide which values to copy onto a freshly created model, so
 * parameters the caller never bound leave the model's own defaults in place. After copying,
 * ProcessRecord calls Validate on the model, reports every returned message as an error and then
 * throws, so an invalid model is never emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Cmdlet to build <see cref="CustomFilterWidgetConfiguration"/>
    /// instances.
    /// </summary>
    [OutputType(new Type[]{typeof(CustomFilterWidgetConfiguration)})]
    [Cmdlet(VerbsData.Initialize, "CustomFilterWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    public class InitializeCustomFilterWidgetConfiguration : PSCmdlet {
        #region Properties
        // Legend is the only parameter here that binds from pipeline input, so when objects are
        // piped in PowerShell rebinds it and calls ProcessRecord once per object, while the other
        // parameters keep the values bound from the command line.
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public Legend Legend {
            get {
                return this.LegendProperty;
            }
            // Every setter in this region follows the same two steps: store the value, then set
            // the flag; the flag is what ProcessRecord checks, so a setter that skipped it would
            // make its parameter silently ignored.
            set {
                this.LegendProperty = value;
                LegendSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this.DescriptionProperty;
            }
            set {
                this.DescriptionProperty = value;
                DescriptionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DrilldownId {
            get {
                return this.DrilldownIdProperty;
            }
            set {
                this.DrilldownIdProperty = value;
                DrilldownIdSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Icon> Icons {
            get {
                return this.IconsProperty;
            }
            set {
                this.IconsProperty = value;
                IconsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Datasource> Datasources {
            get {
                return this.DatasourcesProperty;
            }
            set {
                this.DatasourcesProperty = value;
                DatasourcesSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return this.SelfProperty;
            }
            set {
                this.SelfProperty = value;
                SelfSpecified = true;
            }
        }
        // For bool and int parameters the flag is the only way to tell an omitted parameter from
        // an explicit false or 0, because the backing field holds false or 0 in both cases.
        [Parameter(Mandatory = false)]
        public bool Shared {
            get {
                return this.SharedProperty;
            }
            set {
                this.SharedProperty = value;
                SharedSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Span {
            get {
                return this.SpanProperty;
            }
            set {
                this.SpanProperty = value;
                SpanSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool IsDrilldown {
            get {
                return this.IsDrilldownProperty;
            }
            set {
                this.IsDrilldownProperty = value;
                IsDrilldownSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<string> Filters {
            get {
                return this.FiltersProperty;
            }
            set {
                this.FiltersProperty = value;
                FiltersSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool ShowHeader {
            get {
                return this.ShowHeaderProperty;
            }
            set {
                this.ShowHeaderProperty = value;
                ShowHeaderSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this.DisplayNameProperty;
            }
            set {
                this.DisplayNameProperty = value;
                DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return this.TagsProperty;
            }
            set {
                this.TagsProperty = value;
                TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Condition {
            get {
                return this.ConditionProperty;
            }
            set {
                this.ConditionProperty = value;
                ConditionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<WidgetPlotConfiguration> PlotConfigs {
            get {
                return this.PlotConfigsProperty;
            }
            set {
                this.PlotConfigsProperty = value;
                PlotConfigsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this.ResourceTypeProperty;
            }
            set {
                this.ResourceTypeProperty = value;
                ResourceTypeSpecified = true;
            }
        }
        // Mandatory, so PowerShell prompts for or rejects a missing UiComponentIdentifier before
        // ProcessRecord runs; its flag is therefore already set when the model is built, although
        // the copy below still checks it like the others.
        [Parameter(Mandatory = true)]
        public string UiComponentIdentifier {
            get {
                return this.UiComponentIdentifierProperty;
            }
            set {
                this.UiComponentIdentifierProperty = value;
                UiComponentIdentifierSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Weight {
            get {
                return this.WeightProperty;
            }
            set {
                this.WeightProperty = value;
                WeightSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Rowspan {
            get {
                return this.RowspanProperty;
            }
            set {
                this.RowspanProperty = value;
                RowspanSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this.RevisionProperty;
            }
            set {
                this.RevisionProperty = value;
                RevisionSpecified = true;
            }
        }
        // VarFilter is stored in FilterProperty and gated by FilterSpecified; any renaming must
        // keep this getter, this setter and the check in ProcessRecord pointing at the same field
        // pair.
        [Parameter(Mandatory = false)]
        public string VarFilter {
            get {
                return this.FilterProperty;
            }
            set {
                this.FilterProperty = value;
                FilterSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool FilterValueRequired {
            get {
                return this.FilterValueRequiredProperty;
            }
            set {
                this.FilterValueRequiredProperty = value;
                FilterValueRequiredSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Alias {
            get {
                return this.AliasProperty;
            }
            set {
                this.AliasProperty = value;
                AliasSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Footer Footer {
            get {
                return this.FooterProperty;
            }
            set {
                this.FooterProperty = value;
                FooterSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<DefaultFilterValue> DefaultFilterValue {
            get {
                return this.DefaultFilterValueProperty;
            }
            set {
                this.DefaultFilterValueProperty = value;
                DefaultFilterValueSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public FeatureSet FeatureSet {
            get {
                return this.FeatureSetProperty;
            }
            set {
                this.FeatureSetProperty = value;
                FeatureSetSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this.IdProperty;
            }
            set {
                this.IdProperty = value;
                IdSpecified = true;
            }
        }
        // Runs once per pipeline record, or once when nothing is piped in; each run builds and
        // validates an independent model from the current parameter values.
        protected override void ProcessRecord() {
            // Written to the debug stream, so it appears only when the caller's debug preference
            // lets it through.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CustomFilterWidgetConfiguration");
            // A new model is created per call, so piped records never share one instance; list and
            // object parameters are passed to the model's setters as the same references the
            // caller bound.
            var resource = new CustomFilterWidgetConfiguration();
            // Only flagged values are copied, so an unbound Legend leaves whatever the model's
            // constructor set rather than a null assigned from here.
            if (LegendSpecified) {
                resource.Legend = Legend;
            }
            if (DescriptionSpecified) {
                resource.Description = Description;
            }
            if (DrilldownIdSpecified) {
                resource.DrilldownId = DrilldownId;
            }
            if (IconsSpecified) {
                resource.Icons = Icons;
            }
            if (DatasourcesSpecified) {
                resource.Datasources = Datasources;
            }
            if (SelfSpecified) {
                resource.Self = Self;
            }
            // Example: -Shared:$false sets SharedSpecified, so the model receives Shared = false
            // explicitly; omitting -Shared leaves SharedSpecified false and the assignment is
            // skipped, even though the Shared getter would also return false.
            if (SharedSpecified) {
                resource.Shared = Shared;
            }
            if (SpanSpecified) {
                resource.Span = Span;
            }
            if (IsDrilldownSpecified) {
                resource.IsDrilldown = IsDrilldown;
            }
            if (FiltersSpecified) {
                resource.Filters = Filters;
            }
            if (ShowHeaderSpecified) {
                resource.ShowHeader = ShowHeader;
            }
            if (DisplayNameSpecified) {
                resource.DisplayName = DisplayName;
            }
            if (TagsSpecified) {
                resource.Tags = Tags;
            }
            if (ConditionSpecified) {
                resource.Condition = Condition;
            }
            if (PlotConfigsSpecified) {
                resource.PlotConfigs = PlotConfigs;
            }
            if (ResourceTypeSpecified) {
                resource.ResourceType = ResourceType;
            }
            if (UiComponentIdentifierSpecified) {
                resource.UiComponentIdentifier = UiComponentIdentifier;
            }
            if (WeightSpecified) {
                resource.Weight = Weight;
            }
            if (RowspanSpecified) {
                resource.Rowspan = Rowspan;
            }
            if (RevisionSpecified) {
                resource.Revision = Revision;
            }
            if (FilterSpecified) {
                resource.VarFilter = VarFilter;
            }
            if (FilterValueRequiredSpecified) {
                resource.FilterValueRequired = FilterValueRequired;
            }
            if (AliasSpecified) {
                resource.Alias = Alias;
            }
            if (FooterSpecified) {
                resource.Footer = Footer;
            }
            if (DefaultFilterValueSpecified) {
                resource.DefaultFilterValue = DefaultFilterValue;
            }
            if (FeatureSetSpecified) {
                resource.FeatureSet = FeatureSet;
            }
            if (IdSpecified) {
                resource.Id = Id;
            }
            // Validation rules live in the model type; this cmdlet only interprets the returned
            // sequence, reading ErrorMessage from each entry.
            var validationResults = resource.Validate();
            // A null result from Validate counts as valid, the same as an empty one; only a
            // non-empty sequence stops the object from being written.
            if (validationResults != null && validationResults.Any()) {
                foreach (var error in validationResults) {
                    // Each validation result becomes its own error record with category
                    // InvalidArgument, an empty error id, the result object as target and its
                    // message wrapped in an ArgumentException, so a model with three failures
                    // reports three errors.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // The message-less ArgumentException after the loop turns the already reported
                // problems into a terminating failure that skips WriteObject; the details exist
                // only in the error records written above.
                throw new ArgumentException();
            }
            // Reached only when validation returned null or nothing; the model is written as a
            // single object.
            WriteObject(resource);
        }
        #region Fields
        // Backing fields come in pairs: a value field and a Specified flag that only the matching
        // setter sets to true.
        private Legend LegendProperty;
        // No code here resets a flag to false, so once a parameter is bound its flag stays true
        // for every later ProcessRecord call on this instance.
        private bool LegendSpecified;
        private string DescriptionProperty;
        private bool DescriptionSpecified;
        private string DrilldownIdProperty;
        private bool DrilldownIdSpecified;
        private List<Icon> IconsProperty;
        private bool IconsSpecified;
        private List<Datasource> DatasourcesProperty;
        private bool DatasourcesSpecified;
        private SelfResourceLink SelfProperty;
        private bool SelfSpecified;
        private bool SharedProperty;
        private bool SharedSpecified;
        private int SpanProperty;
        private bool SpanSpecified;
        private bool IsDrilldownProperty;
        private bool IsDrilldownSpecified;
        private List<string> FiltersProperty;
        private bool FiltersSpecified;
        private bool ShowHeaderProperty;
        private bool ShowHeaderSpecified;
        private string DisplayNameProperty;
        private bool DisplayNameSpecified;
        private List<Tag> TagsProperty;
        private bool TagsSpecified;
        private string ConditionProperty;
        private bool ConditionSpecified;
        private List<WidgetPlotConfiguration> PlotConfigsProperty;
        private bool PlotConfigsSpecified;
        private string ResourceTypeProperty;
        private bool ResourceTypeSpecified;
        private string UiComponentIdentifierProperty;
        private bool UiComponentIdentifierSpecified;
        private int WeightProperty;
        private bool WeightSpecified;
        private int RowspanProperty;
        private bool RowspanSpecified;
        private int RevisionProperty;
        private bool RevisionSpecified;
        private string FilterProperty;
        private bool FilterSpecified;
        private bool FilterValueRequiredProperty;
        private bool FilterValueRequiredSpecified;
        private string AliasProperty;
        private bool AliasSpecified;
        private Footer FooterProperty;
        private bool FooterSpecified;
        private List<DefaultFilterValue> DefaultFilterValueProperty;
        private bool DefaultFilterValueSpecified;
        private FeatureSet FeatureSetProperty;
        private bool FeatureSetSpecified;
        private string IdProperty;
        private bool IdSpecified;
        #endregion
        #endregion
    }
}
