/*
 * Builds one OverriddenSignature from the bound Action and Enable parameters and writes it to the
 * pipeline. The setters mark each parameter as supplied, and ProcessRecord copies only the marked
 * values onto a fresh model. It then runs the model's Validate. Any errors are each written as
 * InvalidArgument records and an ArgumentException ends the command; otherwise the object is
 * emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    [Cmdlet(VerbsData.Initialize, "OverriddenSignature", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OverriddenSignature))]
    public class InitializeOverriddenSignature : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.OverriddenSignature.ActionEnum _Action;
        /// <summary>
        /// An enum field always holds some value, so this flag is needed. Without it, an unbound
        /// Action would copy the field's default, the enum's zero value, onto the model.
        /// </summary>
        private bool _ActionSpecified;
        private bool _Enable;
        /// <summary>
        /// Example: passing -Enable:$false sets this flag, so false is written to the model.
        /// Omitting -Enable leaves the model's Enable untouched.
        /// </summary>
        private bool _EnableSpecified;
        
        /// <summary>
        /// Set property <c>Action</c> with value <paramref name="Action"/>.
        /// </summary>
        #region Action: The action to be taken when the signature will match the event
        /// <summary>
        /// The action to be taken when the signature will match the event.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OverriddenSignature.ActionEnum Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
                this._ActionSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Enable</c> with value <paramref name="Enable"/>.
        /// </summary>
        #region Enable: Flag to indicate whether the signature is enabled
        /// <summary>
        /// Flag to indicate whether the signature is enabled.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public bool Enable
        {
            get
            {
                return this._Enable;
            }
            set
            {
                this._Enable = value;
                this._EnableSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OverriddenSignature");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OverriddenSignature();
            if (this._ActionSpecified)
            {
                returnObject.Action =  this.Action;
            }
            if (this._EnableSpecified)
            {
                returnObject.Enable =  this.Enable;
            }
            var validationResult = returnObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    // Each error becomes its own non-terminating record. The validation result
                    // object is attached as the target, so callers can inspect which rule failed.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
