namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes an existing field within the resource. This field type is prone to soft delete as well wherein when the source resource is deleted a default value is applied to the field. This is similar to a hard constraint.</para>
   /// <para type="description">Initializes an existing field within the resource. This field type is prone to soft delete as well wherein when the source resource is deleted a default value is applied to the field. This is similar to a hard constraint.</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Path</c> : Path to the member field beginning at the root of the owner resource using TraversalExpression
   /// </para>
   /// <para>
   /// <c>FieldPointer</c> : Pointer path to a field within the source resource using TraversalExpression The pointer can uniquely identify a field within the resource. The source resource corresponds to the parent resource at the path specified and only 1 field can be referenced from this resource. The source resource should be of the same type as specified in the operation. Attribute names are joined using dot separator. For specifying information about list element use TargetDisplayName or SourceDisplayName
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "ResourceFieldPointer", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceFieldPointer))]
   public class InitializeResourceFieldPointer : PSCmdlet {

      /// <summary>
      /// <para type="description">Path to the member field beginning at the root of the owner resource using TraversalExpression</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Path {
         get { return _Path; }
         set {
            _Path = value;
            // Path is optional. When it is omitted, the model's Path is never assigned.
            _PathSpecified = true;
         }
      }
      private string _Path;
      private bool _PathSpecified;


      /// <summary>
      /// <para type="description">Pointer path to a field within the source resource using TraversalExpression The pointer can uniquely identify a field within the resource. The source resource corresponds to the parent resource at the path specified and only 1 field can be referenced from this resource. The source resource should be of the same type as specified in the operation. Attribute names are joined using dot separator. For specifying information about list element use TargetDisplayName or SourceDisplayName</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public string FieldPointer {
         get { return _FieldPointer; }
         set {
            _FieldPointer = value;
            // FieldPointer is mandatory, so the binder always sets this flag before ProcessRecord
            // runs.
            _FieldPointerSpecified = true;
         }
      }
      private string _FieldPointer;
      private bool _FieldPointerSpecified;

      /// <summary>
      /// Copies FieldPointer and, if given, Path onto a new pointer object, then validates it.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceFieldPointer");
         var request = new Bindings.Nsx.Policy.Model.ResourceFieldPointer();


         if (_FieldPointerSpecified) {
            request.FieldPointer = FieldPointer;
         }

         if (_PathSpecified) {
            request.Path = Path;
         }
         // The model's validator decides whether the pointer text is acceptable. This command does
         // not parse it.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Errors are reported one by one, then the command ends without output.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
