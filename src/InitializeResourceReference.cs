namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the resource-reference partial constraint for the reference attribute associated with the resource</para>
   /// <para type="description">Initializes the resource-reference partial constraint for the reference attribute associated with the resource</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>TargetType</c> : target resource type
   /// </para>
   /// <para>
   /// <c>TargetId</c> : target resource id
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "ResourceReference", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceReference))]
   public class InitializeResourceReference : PSCmdlet {

      /// <summary>
      /// <para type="description">target resource type</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string TargetType {
         get { return _TargetType; }
         set {
            _TargetType = value;
            // Both target fields are optional, and each one is copied only when given.
            _TargetTypeSpecified = true;
         }
      }
      private string _TargetType;
      private bool _TargetTypeSpecified;


      /// <summary>
      /// <para type="description">target resource id</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string TargetId {
         get { return _TargetId; }
         set {
            _TargetId = value;
            _TargetIdSpecified = true;
         }
      }
      private string _TargetId;
      private bool _TargetIdSpecified;

      /// <summary>
      /// Builds a reference from whichever target fields were supplied, then validates it.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceReference");
         var request = new Bindings.Nsx.Policy.Model.ResourceReference();


         if (_TargetTypeSpecified) {
            request.TargetType = TargetType;
         }

         if (_TargetIdSpecified) {
            request.TargetId = TargetId;
         }
         // The model's validator decides whether a partial reference, such as a type with no id,
         // is accepted.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Every error is written before this terminating exception.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
