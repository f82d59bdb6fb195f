using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Cmdlet that builds one NSXVConnectionInfo from its parameters, validates it and writes it to
    /// the pipeline. ConfirmImpact None means it never asks for confirmation, since it only builds
    /// a local object.
    /// </summary>
    [Cmdlet("Initialize","NSXVConnectionInfo", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(NSXVConnectionInfo))]
    public class InitializeNSXVConnectionInfo : PSCmdlet
    {
        private String _EnforcementPointAddress;
        /// <summary>
        /// Set to true by the setter, even when the value is null or empty. This lets ProcessRecord
        /// tell "not passed" apart from "passed as null".
        /// </summary>
        private bool _EnforcementPointAddressSpecified;
        
        /// <summary>
        /// The address of the enforcement point.
        /// </summary>
        [Parameter(Mandatory=true)]
        public String EnforcementPointAddress {
            get {
                return _EnforcementPointAddress;
            }
            set {
                _EnforcementPointAddress = value;
                // The flag stays true once set, because nothing in this class clears it.
                _EnforcementPointAddressSpecified = true;
            }
        }

        private String _Username;
        private bool _UsernameSpecified;
        
        /// <summary>
        /// All communication between manager and enforcement point will happen using the given user name.
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Username {
            get {
                return _Username;
            }
            set {
                _Username = value;
                _UsernameSpecified = true;
            }
        }

        private String _Thumbprint;
        private bool _ThumbprintSpecified;
        
        /// <summary>
        /// Thumbprint of the enforcement point where this resource is instantiated.
        /// </summary>
        [Parameter(Mandatory=true)]
        public String Thumbprint {
            get {
                return _Thumbprint;
            }
            set {
                _Thumbprint = value;
                _ThumbprintSpecified = true;
            }
        }

        private EnforcementPointConnectionInfo.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// ResourceType is an enum, so an unset value reads as the enum's default member. This flag
        /// is the only record of whether the user actually chose one.
        /// </summary>
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Resource type of lon connection into
        /// </summary>
        [Parameter(Mandatory=true)]
        public EnforcementPointConnectionInfo.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private String _Password;
        private bool _PasswordSpecified;
        
        /// <summary>
        /// NSXV: All communication between nsxt nsx edge and enforcement point will happen using the given password. This will be available only while creating the object e.g. POST /node/nsxt-edges?action=create. Based on response status you can decide to retry or not with the password. GET /node/nsxt-edges no longer has the password.
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Password {
            get {
                return _Password;
            }
            set {
                _Password = value;
                _PasswordSpecified = true;
            }
        }



        /// <summary>
        /// Runs once per pipeline input. Each run builds a fresh object, so values from one record
        /// never leak into the next.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NSXVConnectionInfo");

            NSXVConnectionInfo obj = new NSXVConnectionInfo();

            // A value is copied only when its flag is set. An unspecified parameter then leaves
            // the model's own default in place instead of overwriting it with null or the enum
            // default.
            if ( _EnforcementPointAddressSpecified )
                obj.EnforcementPointAddress = EnforcementPointAddress;
            if ( _ResourceTypeSpecified )
                obj.ResourceType = ResourceType;
            if ( _UsernameSpecified )
                obj.Username = Username;
            if ( _ThumbprintSpecified )
                obj.Thumbprint = Thumbprint;
            if ( _PasswordSpecified )
                obj.Password = Password;

            // Validation runs after the fields are filled, so it sees the final values. A null
            // result is treated the same as an empty one.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                // Every failure is written as its own non-terminating error first, so the user
                // sees all problems at once rather than only the first.
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // The exception carries no message because the detail is already in the error
                // records above. Throwing stops the record before an invalid object reaches the
                // pipeline.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
