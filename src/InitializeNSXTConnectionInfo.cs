/*
 * Implements Initialize-NSXTConnectionInfo, which assembles an NSXTConnectionInfo model from bound
 * parameters using the same setter-flag scheme as the other Initialize cmdlets. Setters raise a
 * Specified flag, and ProcessRecord copies only flagged values. The model then validates itself:
 * either every failure is written as an error and a terminating exception follows, or the model is
 * emitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NSXTConnectionInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NSXTConnectionInfo))]
    public class InitializeNSXTConnectionInfo : PSCmdlet
    {
        private String _EnforcementPointAddress;
        private Boolean _EnforcementPointAddressSpecified;
        [Parameter(Mandatory = true)]
        public String EnforcementPointAddress
        {
            get
            {
                return _EnforcementPointAddress;
            }
            set
            {
                _EnforcementPointAddress = value;
                _EnforcementPointAddressSpecified = true;
            }
        }

        private String _Username;
        private Boolean _UsernameSpecified;
        [Parameter(Mandatory = false)]
        public String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                _Username = value;
                _UsernameSpecified = true;
            }
        }

        private String _Thumbprint;
        private Boolean _ThumbprintSpecified;
        [Parameter(Mandatory = false)]
        public String Thumbprint
        {
            get
            {
                return _Thumbprint;
            }
            set
            {
                _Thumbprint = value;
                _ThumbprintSpecified = true;
            }
        }

        /// <summary>
        /// Omitting -TransportZoneIds leaves result.TransportZoneIds untouched, while passing an
        /// empty list sets it to that empty list, because binding raises the flag, not the list's
        /// content.
        /// </summary>
        private List<String> _TransportZoneIds;
        private Boolean _TransportZoneIdsSpecified;
        [Parameter(Mandatory = false)]
        public List<String> TransportZoneIds
        {
            get
            {
                return _TransportZoneIds;
            }
            set
            {
                _TransportZoneIds = value;
                _TransportZoneIdsSpecified = true;
            }
        }

        private List<String> _EdgeClusterIds;
        private Boolean _EdgeClusterIdsSpecified;
        [Parameter(Mandatory = false)]
        public List<String> EdgeClusterIds
        {
            get
            {
                return _EdgeClusterIds;
            }
            set
            {
                _EdgeClusterIds = value;
                _EdgeClusterIdsSpecified = true;
            }
        }

        /// <summary>
        /// The enum type comes from EnforcementPointConnectionInfo; PowerShell converts a string
        /// argument to one of its members by name and rejects names that are not members during
        /// binding.
        /// </summary>
        private EnforcementPointConnectionInfo.ResourceTypeEnum _ResourceType;
        private Boolean _ResourceTypeSpecified;
        /// <summary>
        /// EnforcementPointAddress and ResourceType are the only mandatory parameters here;
        /// Username, Thumbprint, Password and both ID lists may be left out and then stay at the
        /// model's defaults.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EnforcementPointConnectionInfo.ResourceTypeEnum ResourceType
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

        private String _Password;
        private Boolean _PasswordSpecified;
        [Parameter(Mandatory = false)]
        public String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                _PasswordSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NSXTConnectionInfo");
            NSXTConnectionInfo result = new NSXTConnectionInfo();
            // Comparing with == true is the same as testing the flag directly; the copies run in a
            // different order from the declarations, but each one targets a different property.
            if (_EnforcementPointAddressSpecified == true)
            {
                result.EnforcementPointAddress = EnforcementPointAddress;
            }

            if (_ResourceTypeSpecified == true)
            {
                result.ResourceType = ResourceType;
            }

            if (_UsernameSpecified == true)
            {
                result.Username = Username;
            }

            if (_ThumbprintSpecified == true)
            {
                result.Thumbprint = Thumbprint;
            }

            if (_TransportZoneIdsSpecified == true)
            {
                result.TransportZoneIds = TransportZoneIds;
            }

            if (_EdgeClusterIdsSpecified == true)
            {
                result.EdgeClusterIds = EdgeClusterIds;
            }

            if (_PasswordSpecified == true)
            {
                result.Password = Password;
            }

            // Validate runs once on the complete model; a null or empty collection counts as
            // success.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Errors are non-terminating and each carries its IValidationResult as target
                    // object; writing them all first means one run reports every failure.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // Throwing after the loop stops the cmdlet before WriteObject, so a model that
                // failed validation never enters the pipeline.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
