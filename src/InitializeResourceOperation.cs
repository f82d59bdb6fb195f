namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the requested operation for a given resource. The resource pointer is a serialized value of TraversalExpression which determines the resource field and all the updates apply to that resource</para>
   /// <para type="description">Initializes the requested operation for a given resource. The resource pointer is a serialized value of TraversalExpression which determines the resource field and all the updates apply to that resource</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>ResourcePointer</c> : Pointer to the required resource in the resource tree hierarchy.
   /// </para>
   /// <para>
   /// <c>OperationTypes</c> : Types of operation allowed on a given resource
   /// </para>
   /// <para>
   /// <c>ResourceType</c> : Type of the resource
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "ResourceOperation", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceOperation))]
   public class InitializeResourceOperation : PSCmdlet {

      /// <summary>
      /// <para type="description">Pointer to the required resource in the resource tree hierarchy.</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string ResourcePointer {
         get { return _ResourcePointer; }
         set {
            _ResourcePointer = value;
            _ResourcePointerSpecified = true;
         }
      }
      private string _ResourcePointer;
      private bool _ResourcePointerSpecified;


      /// <summary>
      /// <para type="description">Types of operation allowed on a given resource</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public List<Bindings.Nsx.Policy.Model.ResourceOperation.OperationTypesEnum> OperationTypes {
         get { return _OperationTypes; }
         set {
            _OperationTypes = value;
            _OperationTypesSpecified = true;
         }
      }
      private List<Bindings.Nsx.Policy.Model.ResourceOperation.OperationTypesEnum> _OperationTypes;
      private bool _OperationTypesSpecified;


      /// <summary>
      /// <para type="description">Type of the resource</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public Bindings.Nsx.Policy.Model.Source.ResourceTypeEnum ResourceType {
         get { return _ResourceType; }
         set {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.Source.ResourceTypeEnum _ResourceType;
      private bool _ResourceTypeSpecified;

      /// <summary>
      /// Builds a ResourceOperation and sets ResourceType.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceOperation");
         var request = new Bindings.Nsx.Policy.Model.ResourceOperation();


         // ResourceType's enum type belongs to Source.
         if (_ResourceTypeSpecified) {
                request.ResourceType = ResourceType;
         }
         if (_ResourcePointerSpecified) {
            request.ResourcePointer = ResourcePointer;
         }
         if (_OperationTypesSpecified) {
            request.OperationTypes = OperationTypes;
         }

         var __sourceValidationResults = request.Validate();

         if (__sourceValidationResults != null && __sourceValidationResults.Any()) {
            foreach (var validationResult in __sourceValidationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Terminates after writing each validation message. No object is emitted.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
