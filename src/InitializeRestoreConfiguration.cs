namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes backup restore configuration. Configuration properties for remote server details including protocol.
   /// Currently, SCP i.e Secure Copy and SFTP i.e Secure File Transfer Protocols are supported.
   /// If protocol is not specified, default protocol SCP will be used.
   /// By default, port 22 will be used.
   /// </para>
   /// <para type="description">Initializes backup restore configuration. Configuration properties for remote server details including protocol.
   /// Currently, SCP i.e Secure Copy and SFTP i.e Secure File Transfer Protocols are supported.
   /// If protocol is not specified, default protocol SCP will be used.
   /// By default, port 22 will be used.
   /// </para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>RemoteFileServer</c> : Information about the remote file server
   /// </para>
   /// <para>
   /// <c>Passphrase</c> : Passphrase to decrypt system config inside the backup.
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "RestoreConfiguration", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.RestoreConfiguration))]
   public class InitializeRestoreConfiguration : PSCmdlet {

      /// <summary>
      /// <para type="description">Information about the remote file server</para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      public Bindings.Nsx.Policy.Model.RemoteFileServer RemoteFileServer {
         get { return _RemoteFileServer; }
         set {
            _RemoteFileServer = value;
            // Bound from the pipeline, so a RemoteFileServer piped from another command lands
            // here. Each piped object produces its own RestoreConfiguration.
            _RemoteFileServerSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.RemoteFileServer _RemoteFileServer;
      private bool _RemoteFileServerSpecified;


      /// <summary>
      /// <para type="description">Passphrase to decrypt system config inside the backup.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Passphrase {
         get { return _Passphrase; }
         set {
            _Passphrase = value;
            // The passphrase is copied only when supplied. Otherwise the model's field is left
            // unset.
            _PassphraseSpecified = true;
         }
      }
      private string _Passphrase;
      private bool _PassphraseSpecified;

      /// <summary>
      /// Wraps the server object and optional passphrase in a new RestoreConfiguration. The server
      /// object is assigned by reference, not cloned.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RestoreConfiguration");
         var request = new Bindings.Nsx.Policy.Model.RestoreConfiguration();


         if (_RemoteFileServerSpecified) {
            request.RemoteFileServer = RemoteFileServer;
         }

         if (_PassphraseSpecified) {
            request.Passphrase = Passphrase;
         }
         // Validation runs on the finished configuration.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // The command ends after reporting all messages, and nothing is output.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
