namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>LBHttpMonitorProfile Builder Function</summary>
    /// <remarks> 
    /// 
    /// Monitoring probes a member via a Hypertext Transfer Protocol (HTTP) or Hypertext Transfer
    /// Protocol Secure (HTTPS) request to evaluate the health of the member.
    /// 
    /// </remarks>
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile))]
    [Cmdlet(VerbsData.Initialize, "LBHttpMonitorProfile", ConfirmImpact=ConfirmImpact.None)]
    public class InitializeLBHttpMonitorProfile : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>Defines the setter for the 'Description' field.</summary>
        private string _Description;
        /// <summary>Defines whether 'Description' is specified.</summary>
        private bool _DescriptionSpecified = false;

        /// <summary>Defines the setter for the 'RequestMethod' field.</summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile.RequestMethodEnum _RequestMethod;
        /// <summary>Defines whether 'RequestMethod' is specified.</summary>
        private bool _RequestMethodSpecified = false;

        /// <summary>Defines the setter for the 'RequestUrl' field.</summary>
        private string _RequestUrl;
        /// <summary>Defines whether 'RequestUrl' is specified.</summary>
        private bool _RequestUrlSpecified = false;

        /// <summary>Defines the setter for the 'Self' field.</summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        /// <summary>Defines whether 'Self' is specified.</summary>
        private bool _SelfSpecified = false;

        /// <summary>Defines the setter for the 'ResponseStatusCodes' field.</summary>
        private List<int> _ResponseStatusCodes;
        /// <summary>Defines whether 'ResponseStatusCodes' is specified.</summary>
        private bool _ResponseStatusCodesSpecified = false;

        /// <summary>Defines the setter for the 'MonitorPort' field.</summary>
        private uint _MonitorPort;
        /// <summary>Defines whether 'MonitorPort' is specified.</summary>
        private bool _MonitorPortSpecified = false;

        /// <summary>Defines the setter for the 'RiseCount' field.</summary>
        private long _RiseCount;
        /// <summary>Defines whether 'RiseCount' is specified.</summary>
        private bool _RiseCountSpecified = false;

        /// <summary>Defines the setter for the 'DisplayName' field.</summary>
        private string _DisplayName;
        /// <summary>Defines whether 'DisplayName' is specified.</summary>
        private bool _DisplayNameSpecified = false;

        /// <summary>Defines the setter for the 'Children' field.</summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>Defines whether 'Children' is specified.</summary>
        private bool _ChildrenSpecified = false;

        /// <summary>Defines the setter for the 'RequestHeaders' field.</summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader> _RequestHeaders;
        /// <summary>Defines whether 'RequestHeaders' is specified.</summary>
        private bool _RequestHeadersSpecified = false;

        /// <summary>Defines the setter for the 'Tags' field.</summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        /// <summary>Defines whether 'Tags' is specified.</summary>
        private bool _TagsSpecified = false;

        /// <summary>Defines the setter for the 'RequestBody' field.</summary>
        private string _RequestBody;
        /// <summary>Defines whether 'RequestBody' is specified.</summary>
        private bool _RequestBodySpecified = false;

        /// <summary>Defines the setter for the 'Timeout' field.</summary>
        private long _Timeout;
        /// <summary>Defines whether 'Timeout' is specified.</summary>
        private bool _TimeoutSpecified = false;

        /// <summary>Defines the setter for the 'ResourceType' field.</summary>
        private string _ResourceType;
        /// <summary>Defines whether 'ResourceType' is specified.</summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>Defines the setter for the 'FallCount' field.</summary>
        private long _FallCount;
        /// <summary>Defines whether 'FallCount' is specified.</summary>
        private bool _FallCountSpecified = false;

        /// <summary>Defines the setter for the 'ResponseBody' field.</summary>
        private string _ResponseBody;
        /// <summary>Defines whether 'ResponseBody' is specified.</summary>
        private bool _ResponseBodySpecified = false;

        /// <summary>Defines the setter for the 'RequestVersion' field.</summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile.RequestVersionEnum _RequestVersion;
        /// <summary>Defines whether 'RequestVersion' is specified.</summary>
        private bool _RequestVersionSpecified = false;

        /// <summary>Defines the setter for the 'Revision' field.</summary>
        private int _Revision;
        /// <summary>Defines whether 'Revision' is specified.</summary>
        private bool _RevisionSpecified = false;

        /// <summary>Defines the setter for the 'Id' field.</summary>
        private string _Id;
        /// <summary>Defines whether 'Id' is specified.</summary>
        private bool _IdSpecified = false;

        /// <summary>Defines the setter for the 'Interval' field.</summary>
        private long _Interval;
        /// <summary>Defines whether 'Interval' is specified.</summary>
        private bool _IntervalSpecified = false;

        /// <summary>Defines the setter for the 'Description' field.</summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            // Each setter also records that the value was given, so an explicit default such as
            // zero or an empty string can be told apart from an unset parameter.
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RequestMethod' field.</summary>
        [Parameter(Mandatory=false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile.RequestMethodEnum RequestMethod
        {
            get
            {
                return _RequestMethod;
            }

            set
            {
                _RequestMethod = value;
                _RequestMethodSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RequestUrl' field.</summary>
        [Parameter(Mandatory=false)]
        public string RequestUrl
        {
            get
            {
                return _RequestUrl;
            }

            set
            {
                _RequestUrl = value;
                _RequestUrlSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Self' field.</summary>
        [Parameter(Mandatory=false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }

            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ResponseStatusCodes' field.</summary>
        [Parameter(Mandatory=false)]
        public List<int> ResponseStatusCodes
        {
            get
            {
                return _ResponseStatusCodes;
            }

            // The list reference is stored as passed, and the specified flag is set even when the
            // caller binds null.
            set
            {
                _ResponseStatusCodes = value;
                _ResponseStatusCodesSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'MonitorPort' field.</summary>
        [Parameter(Mandatory=false)]
        public uint MonitorPort
        {
            get
            {
                return _MonitorPort;
            }

            // The port is unsigned, so PowerShell parameter binding rejects a negative number
            // before this setter runs.
            set
            {
                _MonitorPort = value;
                _MonitorPortSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RiseCount' field.</summary>
        [Parameter(Mandatory=false)]
        public long RiseCount
        {
            get
            {
                return _RiseCount;
            }

            set
            {
                _RiseCount = value;
                _RiseCountSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'DisplayName' field.</summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }

            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Children' field.</summary>
        [Parameter(Mandatory=false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RequestHeaders' field.</summary>
        [Parameter(Mandatory=false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.LbHttpRequestHeader> RequestHeaders
        {
            get
            {
                return _RequestHeaders;
            }

            set
            {
                _RequestHeaders = value;
                _RequestHeadersSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Tags' field.</summary>
        [Parameter(Mandatory=false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }

            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RequestBody' field.</summary>
        [Parameter(Mandatory=false)]
        public string RequestBody
        {
            get
            {
                return _RequestBody;
            }

            set
            {
                _RequestBody = value;
                _RequestBodySpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Timeout' field.</summary>
        [Parameter(Mandatory=false)]
        public long Timeout
        {
            get
            {
                return _Timeout;
            }

            set
            {
                _Timeout = value;
                _TimeoutSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ResourceType' field.</summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'FallCount' field.</summary>
        [Parameter(Mandatory=false)]
        public long FallCount
        {
            get
            {
                return _FallCount;
            }

            set
            {
                _FallCount = value;
                _FallCountSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ResponseBody' field.</summary>
        [Parameter(Mandatory=false)]
        public string ResponseBody
        {
            get
            {
                return _ResponseBody;
            }

            set
            {
                _ResponseBody = value;
                _ResponseBodySpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'RequestVersion' field.</summary>
        [Parameter(Mandatory=false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile.RequestVersionEnum RequestVersion
        {
            get
            {
                return _RequestVersion;
            }

            set
            {
                _RequestVersion = value;
                _RequestVersionSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Revision' field.</summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }

            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Id' field.</summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Interval' field.</summary>
        [Parameter(Mandatory=false)]
        public long Interval
        {
            get
            {
                return _Interval;
            }

            set
            {
                _Interval = value;
                _IntervalSpecified = true;
            }
        }

        /// <summary>Processes records from the input pipeline.</summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile");

            // Instantiate the object.
            global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile o = new global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpMonitorProfile();
            if (_DescriptionSpecified)
            {
                o.Description = Description;
            }
            if (_RequestMethodSpecified)
            {
                o.RequestMethod = RequestMethod;
            }
            if (_RequestUrlSpecified)
            {
                o.RequestUrl = RequestUrl;
            }
            if (_SelfSpecified)
            {
                o.Self = Self;
            }
            if (_ResponseStatusCodesSpecified)
            {
                o.ResponseStatusCodes = ResponseStatusCodes;
            }
            if (_MonitorPortSpecified)
            {
                o.MonitorPort = MonitorPort;
            }
            if (_RiseCountSpecified)
            {
                o.RiseCount = RiseCount;
            }
            if (_DisplayNameSpecified)
            {
                o.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                o.Children = Children;
            }
            if (_RequestHeadersSpecified)
            {
                o.RequestHeaders = RequestHeaders;
            }
            if (_TagsSpecified)
            {
                o.Tags = Tags;
            }
            if (_RequestBodySpecified)
            {
                o.RequestBody = RequestBody;
            }
            if (_TimeoutSpecified)
            {
                o.Timeout = Timeout;
            }
            if (_ResourceTypeSpecified)
            {
                o.ResourceType = ResourceType;
            }
            if (_FallCountSpecified)
            {
                o.FallCount = FallCount;
            }
            if (_ResponseBodySpecified)
            {
                o.ResponseBody = ResponseBody;
            }
            if (_RequestVersionSpecified)
            {
                o.RequestVersion = RequestVersion;
            }
            if (_RevisionSpecified)
            {
                o.Revision = Revision;
            }
            if (_IdSpecified)
            {
                o.Id = Id;
            }
            if (_IntervalSpecified)
            {
                o.Interval = Interval;
            }

            // A null result from Validate is treated the same as an empty one, so the object is
            // written out unless validation returns at least one error.
            var globalValidationResult = o.Validate();
            if (globalValidationResult != null && globalValidationResult.Any())
            {
                // Each validation failure is written as its own non-terminating error with the
                // InvalidArgument category and the failing case as target, so all problems are
                // reported before the cmdlet stops.
                foreach (var errorCase in globalValidationResult)
                {
                    WriteError(
                        new	ErrorRecord(
                            new System.ArgumentException(errorCase.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            errorCase
                        )
                    );
                }

                // The bare exception ends the record after every error has been written; its
                // message is empty, so the details are only in the error records emitted above.
                throw new System.ArgumentException();
            }

            // The object is written only after validation passed, so downstream commands never
            // receive an object that reported errors.
            WriteObject(o);
        }
    }
}
