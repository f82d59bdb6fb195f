/*
 * Creates an LBSnatIpPool model, a SNAT translation subtype, from a mandatory Type enum and a
 * mandatory list of IP elements, then validates and emits it. Setter flags gate every copy onto
 * the model, and both parameters must be bound before ProcessRecord runs. The list items are
 * LBSnatIpElement objects, such as those produced by Initialize-LBSnatIpElement.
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

    /// <summary>Initialize an object of class type LBSnatIpPool</summary>
    [Cmdlet(VerbsData.Initialize, "LBSnatIpPool")]
    [OutputType(typeof(Model.LBSnatIpPool))]
    public partial class InitializeLBSnatIpPool : PSCmdlet {

        #region Private instance fields.

        private List<Model.LBSnatIpElement> _IpAddresses;
		/// <summary>
		/// The list is mandatory, so default PowerShell binding refuses a null or empty list here.
		/// The flag is therefore set before ProcessRecord runs.
		/// </summary>
		private System.Boolean _IpAddressesSpecified;
        /// <summary>List of IP addresses used for source NAT for this bind point</summary>
        [Parameter(Mandatory = true)]
        public List<Model.LBSnatIpElement> IpAddresses {
            get {
                return _IpAddresses;
            }
            set {
                _IpAddresses = value;
                _IpAddressesSpecified = true;
            }
        }

        private Model.LBSnatTranslation.TypeEnum _Type;
		private System.Boolean _TypeSpecified;
        /// <summary>This is the per translation rule subclass name information. Its subclasses are:LBSnatTranslation,LBSnatAutoMap,LBSnatDisabled,LBSnatIpPool. These types are introduced in NSX version 2.5.0.</summary>
        [Parameter(Mandatory = true)]
        public Model.LBSnatTranslation.TypeEnum Type {
            get {
                return _Type;
            }
            set {
                _Type = value;
                _TypeSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSnatIpPool");
            var createdObject = new Model.LBSnatIpPool();
            // Type is declared on the LBSnatTranslation base.
            if (_TypeSpecified) {
                createdObject.Type = this.Type;
            }
            if (_IpAddressesSpecified) {
                createdObject.IpAddresses = this.IpAddresses;
            }

            // Validation runs after both values are copied, so its results reflect the Type and
            // the list together.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Every result is reported before the throw, so a caller sees all validation
                    // failures at once rather than only the first.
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
