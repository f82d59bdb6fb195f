/*
 * Defines the cmdlet Initialize-PolicyInterfaceOspfConfig, which builds a
 * PolicyInterfaceOspfConfig from a required OSPF area and several optional settings. Each
 * parameter setter stores its value and raises a flag, and ProcessRecord copies only the flagged
 * values onto a new model. The object then validates itself and is either emitted or reported as
 * errors followed by a thrown ArgumentException.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using OpenApi = EvteTo.Binding.OpenApi;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability",
    "CA1506:Avoid excessive class coupling",
    Justification="This class needs references to all the other classes in the system.")]
    [Cmdlet(VerbsData.Initialize, "PolicyInterfaceOspfConfig")]
    [OutputType(typeof(Model.PolicyInterfaceOspfConfig))]
    public class InitializePolicyInterfaceOspfConfig : PSCmdlet
    {
		/// <summary>
		/// OspfArea is the only mandatory parameter. PowerShell must bind it before ProcessRecord
		/// runs, so by then its flag is always true and the area is always copied.
		/// </summary>
		private String _OspfArea;
        private bool _OspfAreaSpecified;

        [Parameter(Mandatory = true)]
        public String OspfArea
        {
            get
            {
                return _OspfArea;
            }
            set
            {
                _OspfArea = value;
                _OspfAreaSpecified = true;
            }
        }

		private String _BfdPath;
        private bool _BfdPathSpecified;

        [Parameter(Mandatory = false)]
        public String BfdPath
        {
            get
            {
                return _BfdPath;
            }
            set
            {
                _BfdPath = value;
                _BfdPathSpecified = true;
            }
        }

		/// <summary>
		/// Distinguishes -EnableBfd:$false from an omitted switch value; without the flag both
		/// would read false and the model's own value would be overwritten.
		/// </summary>
		private bool _EnableBfd;
        private bool _EnableBfdSpecified;

        [Parameter(Mandatory = false)]
        public bool EnableBfd
        {
            get
            {
                return _EnableBfd;
            }
            set
            {
                _EnableBfd = value;
                _EnableBfdSpecified = true;
            }
        }

		/// <summary>
		/// Reads as the enum's zero value when unset. The flag ensures that only an explicit choice
		/// replaces the model's NetworkType.
		/// </summary>
		private Model.PolicyInterfaceOspfConfig.NetworkTypeEnum _NetworkType;
        private bool _NetworkTypeSpecified;

        [Parameter(Mandatory = false)]
        public Model.PolicyInterfaceOspfConfig.NetworkTypeEnum NetworkType
        {
            get
            {
                return _NetworkType;
            }
            set
            {
                _NetworkType = value;
                _NetworkTypeSpecified = true;
            }
        }

		private bool _Enabled;
        private bool _EnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }

		/// <summary>
		/// HelloInterval and DeadInterval are not range-checked or compared to each other here. For
		/// example, HelloInterval 40 with DeadInterval 10 is copied unchanged, and any rule between
		/// them is left to Validate.
		/// </summary>
		private int _HelloInterval;
        private bool _HelloIntervalSpecified;

        [Parameter(Mandatory = false)]
        public int HelloInterval
        {
            get
            {
                return _HelloInterval;
            }
            set
            {
                _HelloInterval = value;
                _HelloIntervalSpecified = true;
            }
        }

		private int _DeadInterval;
        private bool _DeadIntervalSpecified;

        [Parameter(Mandatory = false)]
        public int DeadInterval
        {
            get
            {
                return _DeadInterval;
            }
            set
            {
                _DeadInterval = value;
                _DeadIntervalSpecified = true;
            }
        }

        /// <summary>
        /// Builds a new config per call. It copies the bound values before validating, so the check
        /// sees the caller's full input.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyInterfaceOspfConfig");

            var created = new Model.PolicyInterfaceOspfConfig();
            // Assignment order here does not match declaration order, but each block depends only
            // on its own flag and value.
            if (_HelloIntervalSpecified)
            {
                created.HelloInterval = HelloInterval;
            }
            if (_EnabledSpecified)
            {
                created.Enabled = Enabled;
            }
            if (_EnableBfdSpecified)
            {
                created.EnableBfd = EnableBfd;
            }
            // Always taken, because the mandatory binding above guarantees the flag is set.
            if (_OspfAreaSpecified)
            {
                created.OspfArea = OspfArea;
            }
            if (_DeadIntervalSpecified)
            {
                created.DeadInterval = DeadInterval;
            }
            if (_BfdPathSpecified)
            {
                created.BfdPath = BfdPath;
            }
            if (_NetworkTypeSpecified)
            {
                created.NetworkType = NetworkType;
            }

            // Validation covers the whole config, including optional properties left at
            // constructor values.
            var validationResult = created.Validate();
            if (validationResult != null && validationResult.Any()) 
            {
                foreach (var item in validationResult) 
                {
                    WriteError(new ErrorRecord(
                                     new System.ArgumentException(item.ErrorMessage),
                                    string.Empty,
                                    ErrorCategory.InvalidArgument,
                                    item));
                }

                // Throws after every message has been written, so an invalid config is never
                // emitted and the caller sees each problem.
                throw new System.ArgumentException();
            }

            WriteObject(created);
        }
    }
}
