namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the remote server fingerprint request</para>
   /// <para type="description">Initializes the remote server fingerprint request</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Server</c> : Remote server IP.
   /// </para>
   /// <para>
   /// <c>Port</c> : Remote port. If not specified, defaults to 22
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "RemoteServerFingerprintRequest", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.RemoteServerFingerprintRequest))]
   public class InitializeRemoteServerFingerprintRequest : PSCmdlet {

      /// <summary>
      /// <para type="description">Remote server IP.</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string Server {
         get { return _Server; }
         set {
            _Server = value;
            _ServerSpecified = true;
         }
      }
      private string _Server;
      private bool _ServerSpecified;


      /// <summary>
      /// <para type="description">Remote port. If not specified, defaults to 22</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long Port {
         get { return _Port; }
         set {
            _Port = value;
            // An omitted port is never copied, so the model receives no value of 0 from this
            // command.
            _PortSpecified = true;
         }
      }
      private long _Port;
      private bool _PortSpecified;

      /// <summary>
      /// Builds the request from the supplied Server and optional Port, then validates it before
      /// output.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RemoteServerFingerprintRequest");
         var request = new Bindings.Nsx.Policy.Model.RemoteServerFingerprintRequest();


         if (_PortSpecified) {
            request.Port = Port;
         }

         if (_ServerSpecified) {
            request.Server = Server;
         }
         // Null or empty results mean the request is emitted unchanged.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Terminates the command after reporting every validation message.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
