namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>LBHttpProfile Builder Function</summary>
    /// <remarks> 
    /// 
    /// Represents an HTTP profile which is a type of application profile. An application profile
    /// defines application specific communication behavior. An load balancer virtual server uses
    /// an HTTPprofile to determine how to load balance the network traffic.
    /// 
    /// </remarks>
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile))]
    [Cmdlet(VerbsData.Initialize, "LBHttpProfile", ConfirmImpact=ConfirmImpact.None)]
    public class InitializeLBHttpProfile : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>Defines the setter for the 'RequestHeaderSize' field.</summary>
        private long _RequestHeaderSize;
        /// <summary>Defines whether 'RequestHeaderSize' is specified.</summary>
        private bool _RequestHeaderSizeSpecified = false;

        /// <summary>Defines the setter for the 'Ntlm' field.</summary>
        private bool _Ntlm;
        /// <summary>Defines whether 'Ntlm' is specified.</summary>
        private bool _NtlmSpecified = false;

        /// <summary>Defines the setter for the 'HttpRedirectTo' field.</summary>
        private string _HttpRedirectTo;
        /// <summary>Defines whether 'HttpRedirectTo' is specified.</summary>
        private bool _HttpRedirectToSpecified = false;

        /// <summary>Defines the setter for the 'Description' field.</summary>
        private string _Description;
        /// <summary>Defines whether 'Description' is specified.</summary>
        private bool _DescriptionSpecified = false;

        /// <summary>Defines the setter for the 'ResponseBuffering' field.</summary>
        private bool _ResponseBuffering;
        /// <summary>Defines whether 'ResponseBuffering' is specified.</summary>
        private bool _ResponseBufferingSpecified = false;

        /// <summary>Defines the setter for the 'ServerKeepAlive' field.</summary>
        private bool _ServerKeepAlive;
        /// <summary>Defines whether 'ServerKeepAlive' is specified.</summary>
        private bool _ServerKeepAliveSpecified = false;

        /// <summary>Defines the setter for the 'IdleTimeout' field.</summary>
        private long _IdleTimeout;
        /// <summary>Defines whether 'IdleTimeout' is specified.</summary>
        private bool _IdleTimeoutSpecified = false;

        /// <summary>Defines the setter for the 'Self' field.</summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        /// <summary>Defines whether 'Self' is specified.</summary>
        private bool _SelfSpecified = false;

        /// <summary>Defines the setter for the 'RequestBodySize' field.</summary>
        private long _RequestBodySize;
        /// <summary>Defines whether 'RequestBodySize' is specified.</summary>
        private bool _RequestBodySizeSpecified = false;

        /// <summary>Defines the setter for the 'ResponseTimeout' field.</summary>
        private long _ResponseTimeout;
        /// <summary>Defines whether 'ResponseTimeout' is specified.</summary>
        private bool _ResponseTimeoutSpecified = false;

        /// <summary>Defines the setter for the 'DisplayName' field.</summary>
        private string _DisplayName;
        /// <summary>Defines whether 'DisplayName' is specified.</summary>
        private bool _DisplayNameSpecified = false;

        /// <summary>Defines the setter for the 'Children' field.</summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>Defines whether 'Children' is specified.</summary>
        private bool _ChildrenSpecified = false;

        /// <summary>Defines the setter for the 'ResponseHeaderSize' field.</summary>
        private long _ResponseHeaderSize;
        /// <summary>Defines whether 'ResponseHeaderSize' is specified.</summary>
        private bool _ResponseHeaderSizeSpecified = false;

        /// <summary>Defines the setter for the 'Tags' field.</summary>
        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        /// <summary>Defines whether 'Tags' is specified.</summary>
        private bool _TagsSpecified = false;

        /// <summary>Defines the setter for the 'ResourceType' field.</summary>
        private string _ResourceType;
        /// <summary>Defines whether 'ResourceType' is specified.</summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>Defines the setter for the 'Revision' field.</summary>
        private int _Revision;
        /// <summary>Defines whether 'Revision' is specified.</summary>
        private bool _RevisionSpecified = false;

        /// <summary>Defines the setter for the 'XForwardedFor' field.</summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile.XForwardedForEnum _XForwardedFor;
        /// <summary>Defines whether 'XForwardedFor' is specified.</summary>
        private bool _XForwardedForSpecified = false;

        /// <summary>Defines the setter for the 'HttpRedirectToHttps' field.</summary>
        private bool _HttpRedirectToHttps;
        /// <summary>Defines whether 'HttpRedirectToHttps' is specified.</summary>
        private bool _HttpRedirectToHttpsSpecified = false;

        /// <summary>Defines the setter for the 'Id' field.</summary>
        private string _Id;
        /// <summary>Defines whether 'Id' is specified.</summary>
        private bool _IdSpecified = false;

        /// <summary>Defines the setter for the 'RequestHeaderSize' field.</summary>
        [Parameter(Mandatory=false)]
        public long RequestHeaderSize
        {
            get
            {
                return _RequestHeaderSize;
            }

            // Each setter also records that the value was given, so an explicit zero or false can
            // be told apart from an unset parameter.
            set
            {
                _RequestHeaderSize = value;
                _RequestHeaderSizeSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Ntlm' field.</summary>
        [Parameter(Mandatory=false)]
        public bool Ntlm
        {
            get
            {
                return _Ntlm;
            }

            // For bool parameters the specified flag matters most, because false is also the
            // default value and cannot mark an unset parameter on its own.
            set
            {
                _Ntlm = value;
                _NtlmSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'HttpRedirectTo' field.</summary>
        [Parameter(Mandatory=false)]
        public string HttpRedirectTo
        {
            get
            {
                return _HttpRedirectTo;
            }

            set
            {
                _HttpRedirectTo = value;
                _HttpRedirectToSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'Description' field.</summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ResponseBuffering' field.</summary>
        [Parameter(Mandatory=false)]
        public bool ResponseBuffering
        {
            get
            {
                return _ResponseBuffering;
            }

            set
            {
                _ResponseBuffering = value;
                _ResponseBufferingSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ServerKeepAlive' field.</summary>
        [Parameter(Mandatory=false)]
        public bool ServerKeepAlive
        {
            get
            {
                return _ServerKeepAlive;
            }

            set
            {
                _ServerKeepAlive = value;
                _ServerKeepAliveSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'IdleTimeout' field.</summary>
        [Parameter(Mandatory=false)]
        public long IdleTimeout
        {
            get
            {
                return _IdleTimeout;
            }

            set
            {
                _IdleTimeout = value;
                _IdleTimeoutSpecified = true;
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

        /// <summary>Defines the setter for the 'RequestBodySize' field.</summary>
        [Parameter(Mandatory=false)]
        public long RequestBodySize
        {
            get
            {
                return _RequestBodySize;
            }

            set
            {
                _RequestBodySize = value;
                _RequestBodySizeSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'ResponseTimeout' field.</summary>
        [Parameter(Mandatory=false)]
        public long ResponseTimeout
        {
            get
            {
                return _ResponseTimeout;
            }

            set
            {
                _ResponseTimeout = value;
                _ResponseTimeoutSpecified = true;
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

        /// <summary>Defines the setter for the 'ResponseHeaderSize' field.</summary>
        [Parameter(Mandatory=false)]
        public long ResponseHeaderSize
        {
            get
            {
                return _ResponseHeaderSize;
            }

            set
            {
                _ResponseHeaderSize = value;
                _ResponseHeaderSizeSpecified = true;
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

        /// <summary>Defines the setter for the 'XForwardedFor' field.</summary>
        [Parameter(Mandatory=false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile.XForwardedForEnum XForwardedFor
        {
            get
            {
                return _XForwardedFor;
            }

            set
            {
                _XForwardedFor = value;
                _XForwardedForSpecified = true;
            }
        }

        /// <summary>Defines the setter for the 'HttpRedirectToHttps' field.</summary>
        [Parameter(Mandatory=false)]
        public bool HttpRedirectToHttps
        {
            get
            {
                return _HttpRedirectToHttps;
            }

            set
            {
                _HttpRedirectToHttps = value;
                _HttpRedirectToHttpsSpecified = true;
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

        /// <summary>Processes records from the input pipeline.</summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile");

            // Instantiate the object.
            global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile o = new global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpProfile();
            if (_RequestHeaderSizeSpecified)
            {
                o.RequestHeaderSize = RequestHeaderSize;
            }
            if (_NtlmSpecified)
            {
                o.Ntlm = Ntlm;
            }
            if (_HttpRedirectToSpecified)
            {
                o.HttpRedirectTo = HttpRedirectTo;
            }
            if (_DescriptionSpecified)
            {
                o.Description = Description;
            }
            if (_ResponseBufferingSpecified)
            {
                o.ResponseBuffering = ResponseBuffering;
            }
            if (_ServerKeepAliveSpecified)
            {
                o.ServerKeepAlive = ServerKeepAlive;
            }
            if (_IdleTimeoutSpecified)
            {
                o.IdleTimeout = IdleTimeout;
            }
            if (_SelfSpecified)
            {
                o.Self = Self;
            }
            if (_RequestBodySizeSpecified)
            {
                o.RequestBodySize = RequestBodySize;
            }
            if (_ResponseTimeoutSpecified)
            {
                o.ResponseTimeout = ResponseTimeout;
            }
            if (_DisplayNameSpecified)
            {
                o.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                o.Children = Children;
            }
            if (_ResponseHeaderSizeSpecified)
            {
                o.ResponseHeaderSize = ResponseHeaderSize;
            }
            if (_TagsSpecified)
            {
                o.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                o.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                o.Revision = Revision;
            }
            if (_XForwardedForSpecified)
            {
                o.XForwardedFor = XForwardedFor;
            }
            if (_HttpRedirectToHttpsSpecified)
            {
                o.HttpRedirectToHttps = HttpRedirectToHttps;
            }
            if (_IdSpecified)
            {
                o.Id = Id;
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
