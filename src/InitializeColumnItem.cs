using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Column details for a query
    /// </summary>
    /// <remarks>
    /// 
    ///             This class details a column to be presented on the UI.
    ///             This column could be converted to a filter or passed with service
    ///             request.
    /// 
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "ColumnItem", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ColumnItem))]
    public class InitializeColumnItem : PSCmdlet {

        /// <summary>
        /// <para type="description">Configurations to render the columns on UI</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<RenderConfiguration> RenderConfiguration {
            // The list is assigned by reference to the model when bound.
            get { return _RenderConfiguration; }
            set {
                _RenderConfiguration = value;
                _RenderConfigurationSpecified = true;
            }

        }
        private List<RenderConfiguration> _RenderConfiguration;
        private bool _RenderConfigurationSpecified;

        /// <summary>
        /// <para type="description">Name of the filed to be populated in this column</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Field {
            // Field, Type and Label are the mandatory parameters of this command; the rest are
            // optional.
            get { return _Field; }
            set {
                _Field = value;
                _FieldSpecified = true;
            }

        }
        private string _Field;
        private bool _FieldSpecified;

        /// <summary>
        /// <para type="description">Type of the data being populated in this column</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public ColumnItem.TypeEnum Type {
            get { return _Type; }
            set {
                _Type = value;
                _TypeSpecified = true;
            }

        }
        private ColumnItem.TypeEnum _Type;
        private bool _TypeSpecified;

        /// <summary>
        /// <para type="description">A location that does a client side navigation when clicked. e.g. &amp;quot;/system/ip-pools&amp;quot;</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Navigation {
            get { return _Navigation; }
            set {
                _Navigation = value;
                _NavigationSpecified = true;
            }

        }
        private string _Navigation;
        private bool _NavigationSpecified;

        /// <summary>
        /// <para type="description">ID of the Widget to be rendered when the field is clicked. e.g. Transport Nodes VMs Column
        /// (VIF Details) on Virtual Machines Widget (Appliance Management)</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DrilldownId {
            get { return _DrilldownId; }
            set {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }

        }
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;

        /// <summary>
        /// <para type="description">Tooltip details to be displayed if the popover [Field] is defined</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tooltip> Tooltip {
            get { return _Tooltip; }
            set {
                _Tooltip = value;
                _TooltipSpecified = true;
            }

        }
        private List<Tooltip> _Tooltip;
        private bool _TooltipSpecified;

        /// <summary>
        /// <para type="description">Label to be uniquely displayed while rendering columns on UI</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Label Label {
            get { return _Label; }
            set {
                _Label = value;
                _LabelSpecified = true;
            }

        }
        private Label _Label;
        private bool _LabelSpecified;

        /// <summary>
        /// <para type="description">Optional field to be used to hide and show the column to the user based on the value
        /// present in the field.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Hidden {
            // For a bool, only the flag distinguishes an explicit false from an omitted parameter.
            get { return _Hidden; }
            set {
                _Hidden = value;
                _HiddenSpecified = true;
            }

        }
        private bool _Hidden;
        private bool _HiddenSpecified;

        /// <summary>
        /// <para type="description">Sort key can be used to determine columns considered for sort on click of the column
        /// header.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SortKey {
            get { return _SortKey; }
            set {
                _SortKey = value;
                _SortKeySpecified = true;
            }

        }
        private string _SortKey;
        private bool _SortKeySpecified;

        /// <summary>
        /// <para type="description">Identifier field Id to uniquely identify a Column in priority to field.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ColumnIdentifier {
            get { return _ColumnIdentifier; }
            set {
                _ColumnIdentifier = value;
                _ColumnIdentifierSpecified = true;
            }

        }
        private string _ColumnIdentifier;
        private bool _ColumnIdentifierSpecified;

        /// <summary>
        /// <para type="description">Optional field to define the behavior of the column on sorting.
        /// True --&amp;gt; Will Trigger the ASC Sort
        /// False --&amp;gt; Will Trigger the DESC Sort</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool SortAscending {
            // True requests an ascending sort and false a descending one, so an explicit false
            // must survive; the flag preserves it.
            get { return _SortAscending; }
            set {
                _SortAscending = value;
                _SortAscendingSpecified = true;
            }

        }
        private bool _SortAscending;
        private bool _SortAscendingSpecified;
        /// <summary>
        /// Cmdlet main worker method
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ColumnItem");
                var result = new ColumnItem();
            // The copy order does not matter because each member is set independently, and
            // validation runs only after all of them are copied.
            if (_FieldSpecified) {
                result.Field = Field;
            }
            if (_SortKeySpecified) {
                result.SortKey = SortKey;
            }
            if (_DrilldownIdSpecified) {
                result.DrilldownId = DrilldownId;
            }
            if (_TooltipSpecified) {
                result.Tooltip = Tooltip;
            }
            if (_ColumnIdentifierSpecified) {
                result.ColumnIdentifier = ColumnIdentifier;
            }
            if (_RenderConfigurationSpecified) {
                result.RenderConfiguration = RenderConfiguration;
            }
            if (_TypeSpecified) {
                result.Type = Type;
            }
            // Without the flag check, an omitted SortAscending would be sent as false, which
            // requests a descending sort.
            if (_SortAscendingSpecified) {
                result.SortAscending = SortAscending;
            }
            if (_LabelSpecified) {
                result.Label = Label;
            }
            if (_NavigationSpecified) {
                result.Navigation = Navigation;
            }
            // The flag keeps an omitted Hidden from being sent as false.
            if (_HiddenSpecified) {
                result.Hidden = Hidden;
            }

                // Validation sees every copied member together, so rules involving the mandatory
                // Field, Type and Label are checked here.
                var errors = result.Validate();
                if (errors != null && errors.Any()) {

                    foreach (var err in errors) {
                        WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                    }
                    // No ColumnItem is emitted after any validation error.
                    throw new ArgumentException();
                }
            WriteObject(result);
        }
    }
}
