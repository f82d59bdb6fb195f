namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the resource object</para>
   /// <para type="description">Initializes the resource object</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>IncludeChildren</c> : Indicates whether result list needs to contain children of resource from the supplied path. Value can be set to false if not specified by user.
   /// </para>
   /// <para>
   /// <c>ResourcePath</c> : Resource path
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "ResourceObject", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceObject))]
   public class InitializeResourceObject : PSCmdlet {

      /// <summary>
      /// <para type="description">Indicates whether result list needs to contain children of resource from the supplied path. Value can be set to false if not specified by user.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public bool IncludeChildren {
         get { return _IncludeChildren; }
         set {
            _IncludeChildren = value;
            // IncludeChildren is a bool, so false could be either a default or a deliberate
            // choice. The flag keeps an omitted switch from being copied as false.
            _IncludeChildrenSpecified = true;
         }
      }
      private bool _IncludeChildren;
      private bool _IncludeChildrenSpecified;


      /// <summary>
      /// <para type="description">Resource path</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string ResourcePath {
         get { return _ResourcePath; }
         set {
            _ResourcePath = value;
            _ResourcePathSpecified = true;
         }
      }
      private string _ResourcePath;
      private bool _ResourcePathSpecified;

      /// <summary>
      /// Copies the path and, if given, IncludeChildren, then validates the result.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceObject");
         var request = new Bindings.Nsx.Policy.Model.ResourceObject();


         if (_ResourcePathSpecified) {
            request.ResourcePath = ResourcePath;
         }

         if (_IncludeChildrenSpecified) {
            request.IncludeChildren = IncludeChildren;
         }
         // Null or empty results mean the object is emitted.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Stops the command after every message has been reported.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
