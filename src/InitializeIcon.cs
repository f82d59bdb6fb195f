namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Authentication;
    using System.Net.Http;
    using System.Runtime.Serialization.Json;
    using System.Management.Automation;
    using System.Security.Cryptography.X509Certificates;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Initialize &lt;code&gt;Icon&lt;/code&gt; object.
    /// Icon
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Icon", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Icon))]
    public class InitializeIcon : PSCmdlet
    {
        /// <summary>
        /// Type is a free string. This cmdlet does not restrict it to the MIME values listed in the
        /// help text; any check happens in Validate.
        /// </summary>
        private string _Type;

        private bool _TypeSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#Type&lt;/code&gt; property.
        /// &lt;p&gt;The MIME type of the image which could be icon/jpeg, icon/png, icon/svg+xml, href or font.
            /// </summary>
        [Parameter(Mandatory=false)]
        public string Type
        {
            get { return _Type;}
            set { _Type = value; _TypeSpecified = true;}
        }

        private Icon.SizeUnitEnum _SizeUnit;

        private bool _SizeUnitSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#SizeUnit&lt;/code&gt; property.
        /// &lt;p&gt;Specifies whether the value for size attribute is specified in pixels or percentage.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public Icon.SizeUnitEnum SizeUnit
        {
            get { return _SizeUnit;}
            set { _SizeUnit = value; _SizeUnitSpecified = true;}
        }

        private Icon.PlacementEnum _Placement;

        private bool _PlacementSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#Placement&lt;/code&gt; property.
        /// &lt;p&gt;Specifies the placement of the image.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public Icon.PlacementEnum Placement
        {
            get { return _Placement;}
            set { _Placement = value; _PlacementSpecified = true;}
        }

        /// <summary>
        /// Size is read as pixels or as a percentage depending on SizeUnit, but nothing here
        /// enforces that the two are passed together.
        /// </summary>
        private decimal _Size;

        private bool _SizeSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#Size&lt;/code&gt; property.
        /// &lt;p&gt;Specifies the size of the image, either in pixels or as a percentage of space used to display the element.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public decimal Size
        {
            get { return _Size;}
            set { _Size = value; _SizeSpecified = true;}
        }

        private string _Color;

        private bool _ColorSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#Color&lt;/code&gt; property.
        /// &lt;p&gt;Specifies the color of the icon as a hexadecimal representation in the format {24-bit Hex Value}&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Color
        {
            get { return _Color;}
            set { _Color = value; _ColorSpecified = true;}
        }

        private List<Tooltip> _Tooltip;

        private bool _TooltipSpecified;

        /// <summary>
        /// &lt;code&gt;Icon#Tooltip&lt;/code&gt; property.
        /// &lt;p&gt;Applies a tooltip to the image.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tooltip> Tooltip
        {
            get { return _Tooltip;}
            set { _Tooltip = value; _TooltipSpecified = true;}
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// Create and return &lt;code&gt;Icon&lt;/code&gt; object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Icon");
            Icon _Icon = new Icon();

            // Guarding on the Specified flags leaves any unbound property at the Icon's own
            // default. It is not overwritten with this cmdlet's field default, such as 0 for Size.
            if (_PlacementSpecified)
            {
                _Icon.Placement = Placement;
            }
            if (_TypeSpecified)
            {
                _Icon.Type = Type;
            }
            if (_ColorSpecified)
            {
                _Icon.Color = Color;
            }
            if (_SizeUnitSpecified)
            {
                _Icon.SizeUnit = SizeUnit;
            }
            if (_SizeSpecified)
            {
                _Icon.Size = Size;
            }
            if (_TooltipSpecified)
            {
                // The list is assigned by reference, so the Icon and the bound parameter share the
                // same list instance.
                _Icon.Tooltip = Tooltip;
            }

            // Validation runs after all the copies, so it checks the final combination of values
            // rather than each value alone.
            var _validationResult = _Icon.Validate();

            // Null and empty results both mean the Icon is valid.
            if (_validationResult != null && _validationResult.Any())
            {
                // All problems are reported before the record is terminated.
                foreach (var _result in _validationResult)
                {
                    var _errorRecord = new ErrorRecord(
                        exception: new ArgumentException(_result.ErrorMessage),
                        errorId: "",
                        errorCategory: ErrorCategory.InvalidArgument,
                        targetObject: _result
                    );
                    WriteError(_errorRecord);
                }

                // Thrown after the errors are written, so an invalid Icon never reaches the
                // pipeline.
                throw new ArgumentException();
            }

            WriteObject(_Icon);
        }
    }
}
