/*
 * Builds an UploadBundleRemoteServer model from PowerShell parameters and writes it to the
 * pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord then copies only the flagged values onto a new model, so any parameter the caller
 * never bound keeps the model's own initial value. The filled model is checked with its Validate
 * method, and it is written out only when that check reports nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Registered as the Initialize-UploadBundleRemoteServer cmdlet. ConfirmImpact.None means it
    /// never asks for confirmation, which fits its work of building an object and emitting it.
    /// </summary>
    [Cmdlet("Initialize", "UploadBundleRemoteServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UploadBundleRemoteServer))]
    public class InitializeUploadBundleRemoteServer : PSCmdlet {

        /// <summary>
        /// Description for the property
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            // Binding any value raises the flag, even null or an empty string, so an explicit null
            // is later copied onto the model rather than skipped.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        /// <summary>
        /// Each Specified flag starts false and is set only by its property setter. The getters
        /// never touch it.
        /// </summary>
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// address or hostname of the remote server
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Server
        {
            get { return _Server; }
            set {
                _Server = value;
                _ServerSpecified = true;
            }
        }
        private string _Server;
        private bool _ServerSpecified;
        
        /// <summary>
        /// Optional port number of the remote server.  If not specified, scheme-default port will be used.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Port
        {
            get { return _Port; }
            set {
                _Port = value;
                _PortSpecified = true;
            }
        }
        private string _Port;
        private bool _PortSpecified;
        
        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Server and Protocol are also mandatory, so PowerShell prompts for or rejects a call that
        /// lacks any of the three before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Uri
        {
            get { return _Uri; }
            set {
                _Uri = value;
                _UriSpecified = true;
            }
        }
        private string _Uri;
        private bool _UriSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// read-only list of configs that are child of this config at the time of retrieval
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        
        /// <summary>
        /// protocol to connect to the remote server
        /// </summary>
        [Parameter(Mandatory = true)]
        public UploadBundleRemoteServer.ProtocolEnum Protocol
        {
            get { return _Protocol; }
            set {
                _Protocol = value;
                _ProtocolSpecified = true;
            }
        }
        private UploadBundleRemoteServer.ProtocolEnum _Protocol;
        private bool _ProtocolSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Tag> Tags
        {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// The flag matters most for value types, where an omitted Revision would otherwise look
        /// the same as an explicit 0. With -Revision 0 the flag is true and result.Revision is set
        /// to 0. With no -Revision, the model's Revision is never assigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// This is the unique identifier of a resource instance. Client can set this ID while creating the instance. Once set, it cannot be modified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Called by PowerShell after parameter binding. It creates a fresh model on each call, so
        /// separate outputs never share one instance.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UploadBundleRemoteServer");
            UploadBundleRemoteServer result = new UploadBundleRemoteServer();
            // Each copy is guarded by its own flag, so an unbound optional parameter such as Port
            // is never assigned and keeps whatever value the model was constructed with.
            if (_DescriptionSpecified) {
                result.Description = Description;
            }
            if (_ServerSpecified) {
                result.Server = Server;
            }
            if (_PortSpecified) {
                result.Port = Port;
            }
            if (_SelfSpecified) {
                result.Self = Self;
            }
            if (_UriSpecified) {
                result.Uri = Uri;
            }
            if (_DisplayNameSpecified) {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                result.Children = Children;
            }
            if (_ProtocolSpecified) {
                result.Protocol = Protocol;
            }
            if (_TagsSpecified) {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                result.Revision = Revision;
            }
            if (_IdSpecified) {
                result.Id = Id;
            }

            // Validate bindings constraints
            IEnumerable<IValidationResult> results = result.Validate();
            // A null or empty result counts as success. Any() is reached only when results is
            // non-null, so a null return cannot throw here.
            if (results != null && results.Any()) {
                foreach(IValidationResult res in results) {
                    // Each failure is written as its own non-terminating error, with
                    // InvalidArgument as the category and the validation result as the target
                    // object, so the caller sees every problem before the cmdlet stops.
                    WriteError(new ErrorRecord(new ArgumentException(res.ErrorMessage), "", ErrorCategory.InvalidArgument, res));
                }
                // Throwing after the loop turns the reported errors into a terminating failure, so
                // WriteObject is never reached for an invalid model. The exception has no message
                // of its own, because the details are in the errors written above.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing. The model is emitted as a single object.
            WriteObject(result);
        }

    }
}
