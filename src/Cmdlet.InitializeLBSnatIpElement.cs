/*
 * Builds an LBSnatIpElement model from a mandatory IP address string and an optional prefix
 * length, then validates it and writes it out. Setters raise Specified flags, so ProcessRecord
 * copies only bound values. The output is the element type that Initialize-LBSnatIpPool accepts in
 * its IpAddresses list.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBSnatIpElement</summary>
    [Cmdlet(VerbsData.Initialize, "LBSnatIpElement")]
    [OutputType(typeof(Model.LBSnatIpElement))]
    public partial class InitializeLBSnatIpElement : PSCmdlet {

        #region Private instance fields.

        private System.String _IpAddress;
		private System.Boolean _IpAddressSpecified;
        /// <summary>IP address or IP address group</summary>
        [Parameter(Mandatory = true)]
        public System.String IpAddress {
            get {
                return _IpAddress;
            }
            set {
                _IpAddress = value;
                _IpAddressSpecified = true;
            }
        }

        private System.Int64 _PrefixLength;
		/// <summary>
		/// This flag lets an omitted prefix stay unset on the model instead of being sent as the
		/// Int64 default of 0. Without it, omission could not be told apart from an explicit
		/// -PrefixLength 0.
		/// </summary>
		private System.Boolean _PrefixLengthSpecified;
        /// <summary>This value is used if ip_address is an IP range, like 192.168.1.0/24. It can be set to any value in the range 0-32 (inclusive). The default value is 32.</summary>
        [Parameter(Mandatory = false)]
        public System.Int64 PrefixLength {
            get {
                return _PrefixLength;
            }
            set {
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSnatIpElement");
            var createdObject = new Model.LBSnatIpElement();
            if (_IpAddressSpecified) {
                createdObject.IpAddress = this.IpAddress;
            }
            if (_PrefixLengthSpecified) {
                // The range is not checked in this cmdlet. -PrefixLength 40 is copied as 40 and
                // can be rejected only by a Validate result.
                createdObject.PrefixLength = this.PrefixLength;
            }

            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
