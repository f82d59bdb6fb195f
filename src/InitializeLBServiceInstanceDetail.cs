/*
 * Produces an LBServiceInstanceDetail model holding an attachment path, an attachment display name
 * and an error message, all optional string parameters. The setters mark which parameters were
 * bound. ProcessRecord creates a new model, copies the marked strings and hands the object to the
 * model's Validate method. A null or empty result lets the object through to the pipeline;
 * otherwise each validation error is written and an ArgumentException stops the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    ///<summary>LBServiceInstanceDetail</summary>
    ///<remarks>
    ///LB service instance detail
    ///</remarks>
    [Cmdlet("Initialize","LBServiceInstanceDetail")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail))]
    public class InitializeLBServiceInstanceDetail : PSCmdlet {
        private string _AttachmentPath;
        /// <summary>
        /// The flag, not a null check on the field, decides whether AttachmentPath is copied, so
        /// the model's property is touched only when the parameter was bound.
        /// </summary>
        private bool _AttachmentPathSpecified;
        private string _ErrorMessage;
        private bool _ErrorMessageSpecified;
        private string _AttachmentDisplayName;
        private bool _AttachmentDisplayNameSpecified;

        ///<summary>Attachment path</summary>
        [Parameter(Mandatory = false)]
        public string AttachmentPath {
            get {
                return this._AttachmentPath;
            }
            set {
                this._AttachmentPath = value;
                this._AttachmentPathSpecified = true;
            }
        }

        ///<summary>When status is ERROR, error message</summary>
        [Parameter(Mandatory = false)]
        public string ErrorMessage {
            get {
                return this._ErrorMessage;
            }
            set {
                this._ErrorMessage = value;
                this._ErrorMessageSpecified = true;
            }
        }

        ///<summary>Attachment display name</summary>
        [Parameter(Mandatory = false)]
        public string AttachmentDisplayName {
            get {
                return this._AttachmentDisplayName;
            }
            set {
                this._AttachmentDisplayName = value;
                this._AttachmentDisplayNameSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceInstanceDetail();
            if (this._AttachmentPathSpecified) {
                output.AttachmentPath = this.AttachmentPath;
            }
            if (this._AttachmentDisplayNameSpecified) {
                output.AttachmentDisplayName = this.AttachmentDisplayName;
            }
            if (this._ErrorMessageSpecified) {
                output.ErrorMessage = this.ErrorMessage;
            }
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                foreach (var error in errors) {
                    // Here ErrorMessage is the validation entry's text, not this cmdlet's
                    // ErrorMessage parameter. The entry itself becomes the record's target object,
                    // and the error id is left empty.
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
