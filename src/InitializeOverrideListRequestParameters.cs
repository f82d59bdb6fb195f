/*
 * Produces one OverrideListRequestParameters object from two optional path strings. Setter flags
 * record which of IntentPath and SitePath were bound, and ProcessRecord copies just those onto a
 * new model. The model's own Validate then decides whether the object is emitted or the errors are
 * reported and an ArgumentException is thrown. With neither path given, an empty model is still
 * validated and, if it passes, written.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    [Cmdlet(VerbsData.Initialize, "OverrideListRequestParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OverrideListRequestParameters))]
    public class InitializeOverrideListRequestParameters : PSCmdlet
    {
        private string _IntentPath;
        /// <summary>
        /// This becomes true once the setter runs, whatever string was bound. An explicitly passed
        /// value is therefore always forwarded and is judged only by Validate.
        /// </summary>
        private bool _IntentPathSpecified;
        private string _SitePath;
        private bool _SitePathSpecified;
        
        /// <summary>
        /// Set property <c>IntentPath</c> with value <paramref name="IntentPath"/>.
        /// </summary>
        #region IntentPath: Policy resource path for intent resource that is unique across all objects in the system.
        /// <summary>
        /// Policy resource path for intent resource that is unique across all objects in the system.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string IntentPath
        {
            get
            {
                return this._IntentPath;
            }
            set
            {
                this._IntentPath = value;
                this._IntentPathSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>SitePath</c> with value <paramref name="SitePath"/>.
        /// </summary>
        #region SitePath: Policy resource path for site that is unique across all objects in the system.
        /// <summary>
        /// Policy resource path for site that is unique across all objects in the system.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string SitePath
        {
            get
            {
                return this._SitePath;
            }
            set
            {
                this._SitePath = value;
                this._SitePathSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OverrideListRequestParameters");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OverrideListRequestParameters();
            if (this._IntentPathSpecified)
            {
                returnObject.IntentPath =  this.IntentPath;
            }
            if (this._SitePathSpecified)
            {
                returnObject.SitePath =  this.SitePath;
            }
            // Runs after both copies, so it checks the object exactly as it would be emitted.
            var validationResult = returnObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // The exception carries no message; the details exist only in the error records
                // written just above.
                throw new ArgumentException();
            }
            else
            {
                // Emits a single object per ProcessRecord call. No parameter takes pipeline input,
                // so one invocation yields one object.
                WriteObject(returnObject);
            }
        }
    }
}
