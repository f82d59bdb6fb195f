namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes mandatory properties of all top-level (root, non-child) APIs</para>
   /// <para type="description">Initializes mandatory properties of all top-level (root, non-child) APIs</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Self</c> : URI of a resource in API responses. This field is ignored during the creation (POST) and update (PUT) of a resource.
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "Resource", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.Resource))]
   public class InitializeResource : PSCmdlet {

      /// <summary>
      /// <para type="description">URI of a resource in API responses. This field is ignored during the creation (POST) and update (PUT) of a resource.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public Bindings.Nsx.Policy.Model.SelfResourceLink Self {
         get { return _Self; }
         set {
            _Self = value;
            // Only a bound Self is copied, so an omitted link leaves the model's value untouched.
            _SelfSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
      private bool _SelfSpecified;

      /// <summary>
      /// Produces a bare Resource, with Self as its only settable field.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Resource");
         var request = new Bindings.Nsx.Policy.Model.Resource();


         if (_SelfSpecified) {
            request.Self = Self;
         }
         // Null or empty results are treated as valid.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // The command is terminated only after every validation error has been reported.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
