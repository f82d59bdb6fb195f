namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBSnatDisabled</summary>
    [Cmdlet(VerbsData.Initialize, "LBSnatDisabled")]
    [OutputType(typeof(Model.LBSnatDisabled))]
    public partial class InitializeLBSnatDisabled : PSCmdlet {

        #region Private instance fields.

        /// <summary>
        /// Mandatory discriminator shared across the LBSnatTranslation subclasses.
        /// </summary>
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

        /// <summary>
        /// Emits one LBSnatDisabled per call.
        /// </summary>
        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSnatDisabled");
            var createdObject = new Model.LBSnatDisabled();
            // Type is declared on the LBSnatTranslation base.
            if (_TypeSpecified) {
                createdObject.Type = this.Type;
            }

            // Validation runs after Type is set.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                // Errors are written first; the throw then ends the command for this record.
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
