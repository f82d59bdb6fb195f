/*
 * Creates one login or logout event record from six mandatory PowerShell parameters: event source,
 * user name, domain name, event type, event time and IP address. ProcessRecord assigns them to a
 * new LoginLogoutEventMap, validates it and emits it. Setters flag each bound value, and only
 * flagged values reach the model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "LoginLogoutEventMap", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LoginLogoutEventMap))]
    public class InitializeLoginLogoutEventMap : PSCmdlet {

        private LoginLogoutEventMap.EventSourceEnum _EventSource;

        private bool _EventSourceSpecified;

        /// <summary>
        /// Enum parameters accept the nested enum's member names. PowerShell converts the text
        /// during binding and refuses names that are not members, so ProcessRecord only sees valid
        /// enum values.
        /// </summary>
        [Parameter(Mandatory = true)]
        public LoginLogoutEventMap.EventSourceEnum EventSource {
            get {
                return _EventSource;
            }
            set {
                _EventSource = value;
                _EventSourceSpecified = true;
            }
        }

        private string _UserName;

        private bool _UserNameSpecified;

        [Parameter(Mandatory = true)]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                _UserName = value;
                _UserNameSpecified = true;
            }
        }

        private string _DomainName;

        private bool _DomainNameSpecified;

        [Parameter(Mandatory = true)]
        public string DomainName {
            get {
                return _DomainName;
            }
            set {
                _DomainName = value;
                _DomainNameSpecified = true;
            }
        }

        private LoginLogoutEventMap.EventTypeEnum _EventType;

        private bool _EventTypeSpecified;

        [Parameter(Mandatory = true)]
        public LoginLogoutEventMap.EventTypeEnum EventType {
            get {
                return _EventType;
            }
            set {
                _EventType = value;
                _EventTypeSpecified = true;
            }
        }

        private long _EventTime;

        private bool _EventTimeSpecified;

        /// <summary>
        /// A 64-bit integer. Arguments that cannot convert to long fail at binding. Because the
        /// parameter is mandatory its flag is always set, so even an explicit 0 is assigned to the
        /// model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long EventTime {
            get {
                return _EventTime;
            }
            set {
                _EventTime = value;
                _EventTimeSpecified = true;
            }
        }

        private string _IpAddress;

        private bool _IpAddressSpecified;

        /// <summary>
        /// Taken as plain text. This cmdlet checks nothing beyond PowerShell's mandatory rule,
        /// which refuses null or empty strings; any format check is left to item.Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IpAddress {
            get {
                return _IpAddress;
            }
            set {
                _IpAddress = value;
                _IpAddressSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LoginLogoutEventMap");
            var item = new LoginLogoutEventMap();
            // Assignments follow a different order from the declarations. Since binding enforces
            // all six mandatory parameters, every one of these branches runs.
            if (_IpAddressSpecified) {
                item.IpAddress = IpAddress;
            }
            if (_EventTimeSpecified) {
                item.EventTime = EventTime;
            }
            if (_DomainNameSpecified) {
                item.DomainName = DomainName;
            }
            if (_EventSourceSpecified) {
                item.EventSource = EventSource;
            }
            if (_UserNameSpecified) {
                item.UserName = UserName;
            }
            if (_EventTypeSpecified) {
                item.EventType = EventType;
            }
            var validationResults = item.Validate();
            // A null or empty result means the event is emitted. Otherwise every result is written
            // as an error.
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // Ends the command after the errors, so no event object is written.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
