/*
 * Defines the Initialize-Header cmdlet, which assembles a Header model from four optional
 * parameters and writes it out after validation. Setters record both the value and a Specified
 * flag, and ProcessRecord transfers only flagged values, so any parameter can be left out without
 * overwriting the model's defaults. Validation failures are reported as one error record per
 * message, after which an ArgumentException ends the call.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type Header.
    [System.Management.Automation.CmdletAttribute("Initialize", "Header", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.Header))]
    public class InitializeHeader : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// None of the four parameters is mandatory, so a bare call with no arguments yields a
        /// Header holding only the model's defaults, as long as Validate accepts it.
        /// </summary>
        private string _Condition;
        private bool _ConditionSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetItem> _SubHeaderWidgets;
        private bool _SubHeaderWidgetsSpecified;
        /// <summary>
        /// The flag matters most for this enum: without it, the enum's zero value could not be told
        /// apart from an omitted parameter.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Header.ContentAlignmentEnum _ContentAlignment;
        private bool _ContentAlignmentSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PropertyItem> _SubHeaders;
        private bool _SubHeadersSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string Condition
        {
            get
            {
                return _Condition;
            }

            set
            {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetItem> SubHeaderWidgets
        {
            get
            {
                return _SubHeaderWidgets;
            }

            set
            {
                _SubHeaderWidgets = value;
                _SubHeaderWidgetsSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public EvteTo.Bindings.Nsx.Policy.Model.Header.ContentAlignmentEnum ContentAlignment
        {
            get
            {
                return _ContentAlignment;
            }

            set
            {
                _ContentAlignment = value;
                _ContentAlignmentSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.PropertyItem> SubHeaders
        {
            get
            {
                return _SubHeaders;
            }

            set
            {
                _SubHeaders = value;
                _SubHeadersSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Header");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.Header();
            // An explicitly passed value equal to the enum's default is still copied, because the
            // flag decides, not the value.
            if (_ContentAlignmentSpecified)
            {
                result.ContentAlignment = ContentAlignment;
            }

            if (_SubHeaderWidgetsSpecified)
            {
                result.SubHeaderWidgets = SubHeaderWidgets;
            }

            if (_ConditionSpecified)
            {
                result.Condition = Condition;
            }

            if (_SubHeadersSpecified)
            {
                result.SubHeaders = SubHeaders;
            }

            // The same pattern as the other Initialize cmdlets applies: messages become
            // InvalidArgument error records, and a bare ArgumentException stops the call before
            // WriteObject.
            var __results = result.Validate();
            if (__results != null && System.Linq.Enumerable.Any(__results))
            {
                foreach (var __result in __results)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(__result.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, __result));
                }
                throw new System.ArgumentException();
            }

            // This runs only when Validate returned null or an empty result.
            WriteObject(result);
        }
    }
}
