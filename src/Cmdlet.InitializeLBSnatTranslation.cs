/*
 * Creates a base LBSnatTranslation model from a required Type enum value, validates it and writes
 * it out. The setter flag gates the single copy onto the model, in the same pattern used by the
 * LBSnatIpPool cmdlet, which shares this enum.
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

    /// <summary>Initialize an object of class type LBSnatTranslation</summary>
    [Cmdlet(VerbsData.Initialize, "LBSnatTranslation")]
    [OutputType(typeof(Model.LBSnatTranslation))]
    public partial class InitializeLBSnatTranslation : PSCmdlet {

        #region Private instance fields.

        private Model.LBSnatTranslation.TypeEnum _Type;
		/// <summary>
		/// The enum is a value type, so it has a default even when unbound. The flag, not the
		/// value, tells ProcessRecord whether Type was passed.
		/// </summary>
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

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSnatTranslation");
            var createdObject = new Model.LBSnatTranslation();
            if (_TypeSpecified) {
                createdObject.Type = this.Type;
            }

            // Validate sees only Type, so any failure here concerns that value or the model's
            // defaults. Results go to the error stream, and the throw below ends the command.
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
