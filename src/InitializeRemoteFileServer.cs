namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the information about the remote file server</para>
   /// <para type="description">Initializes the information about the remote file server</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Server</c> : Remote server IP
   /// </para>
   /// <para>
   /// <c>DirectoryPath</c> : Path of the backup directory on the remote server
   /// </para>
   /// <para>
   /// <c>Port</c> : Remote port.
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "RemoteFileServer", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.RemoteFileServer))]
   public class InitializeRemoteFileServer : PSCmdlet {

      /// <summary>
      /// <para type="description">Remote server IP</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string Server {
         get { return _Server; }
         set {
            _Server = value;
            // The Specified flags let ProcessRecord copy only the values the caller gave, so unset
            // fields keep the model's own defaults.
            _ServerSpecified = true;
         }
      }
      private string _Server;
      private bool _ServerSpecified;


      /// <summary>
      /// <para type="description">Path of the backup directory on the remote server</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string DirectoryPath {
         get { return _DirectoryPath; }
         set {
            _DirectoryPath = value;
            _DirectoryPathSpecified = true;
         }
      }
      private string _DirectoryPath;
      private bool _DirectoryPathSpecified;


      /// <summary>
      /// <para type="description">Remote port.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public long Port {
         get { return _Port; }
         set {
            _Port = value;
            // Port is a long whose default is 0. The flag separates an explicit 0 from an omitted
            // port.
            _PortSpecified = true;
         }
      }
      private long _Port;
      private bool _PortSpecified;


      /// <summary>
      /// <para type="description">File transfer protocol</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public Bindings.Nsx.Policy.Model.FileTransferProtocol Protocol {
         get { return _Protocol; }
         set {
            _Protocol = value;
            _ProtocolSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.FileTransferProtocol _Protocol;
      private bool _ProtocolSpecified;

      /// <summary>
      /// Only supplied fields are copied onto the new model. The order of the copies has no effect,
      /// because each one sets a separate property.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RemoteFileServer");
         var request = new Bindings.Nsx.Policy.Model.RemoteFileServer();


         if (_ProtocolSpecified) {
            request.Protocol = Protocol;
         }

         if (_ServerSpecified) {
            request.Server = Server;
         }

         if (_PortSpecified) {
            request.Port = Port;
         }

         if (_DirectoryPathSpecified) {
            request.DirectoryPath = DirectoryPath;
         }
         // Model validation runs after all the copies, so its rules see the final combination of
         // fields.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // This is thrown only after each message has been written as an error. The command
            // stops, and nothing is output.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
