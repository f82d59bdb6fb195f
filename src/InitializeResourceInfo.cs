namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes a set of resource IDs as resource information using given resource type.
   /// NOTE that resource type is specified only once at ResourceInfo level rather than resource ID level. That means it is always
   /// batch operation with ResourceInfo that all resource IDs share the same resource type
   /// </para>
   /// <para type="description">Initializes a set of resource IDs as resource information using given resource type.
   /// NOTE that resource type is specified only once at ResourceInfo level rather than resource ID level. That means it is always
   /// batch operation with ResourceInfo that all resource IDs share the same resource type
   /// </para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>ResourceIds</c> : Resource IDs
   /// </para>
   /// <para>
   /// <c>ResourceType</c> : Specific resource type. If the resourceType is not specified in the message body, a value will be returned by
   /// the server according to the resource type registered in URI mapping.
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "ResourceInfo", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceInfo))]
   public class InitializeResourceInfo : PSCmdlet {

      /// <summary>
      /// <para type="description">Resource IDs</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public List<string> ResourceIds {
         get { return _ResourceIds; }
         set {
            _ResourceIds = value;
            // The list reference is stored as is. An empty list still sets the flag and is copied.
            _ResourceIdsSpecified = true;
         }
      }
      private List<string> _ResourceIds;
      private bool _ResourceIdsSpecified;


      /// <summary>
      /// <para type="description">Specific resource type. If the resourceType is not specified in the message body, a value will be returned by the server according to the resource type registered in URI mapping.</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string ResourceType {
         get { return _ResourceType; }
         set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
         }
      }
      private string _ResourceType;
      private bool _ResourceTypeSpecified;

      /// <summary>
      /// Copies the resource type and IDs onto one ResourceInfo, so all the IDs share the single
      /// type.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceInfo");
         var request = new Bindings.Nsx.Policy.Model.ResourceInfo();


         if (_ResourceTypeSpecified) {
            request.ResourceType = ResourceType;
         }

         if (_ResourceIdsSpecified) {
            request.ResourceIds = ResourceIds;
         }
         // Validation runs after both fields are set.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // The command terminates after writing each message, and no ResourceInfo is emitted.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
