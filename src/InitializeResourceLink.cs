namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">API resource links as HATEOS (Hypertext as the Engine of Application State) links indicate the related resources, if any. The specific resource's API documentation describes these related resources and the method by which each may be retrieved or executed.
   /// The top level resources in this API have self links and may have other related links. The type of a resource can be determined from the URI of its self link.
   /// The deeper level resources that are not root resources don't have self links. The related links if any or the self links within the ParentResource objects indicate the relation of these resources to their parent resources.
   /// For each kind of resource, the self link of the immediate parent or that of the closest parent as applicable is shown in the additional properties.
   /// For example, a Certificate resource within a ServicePrincipalResource can be accessed through
   /// api/policy/api/v1/infra/sites/default/enforcement-points/default/service-principals/spObjectId/spIdentity/spCertIdentity
   /// The self link of the ServicePrincipalResource as parent resource shall be set in the response as additional property (parent_href, spObjectId in this example). The self link of the spIdentity resource as closest parent shall be set in the response as additional property (direct_parent_href, spIdentityId in this example).
   /// The related Certificate resource in this case is the spCertIdentity shown in the additional property child_href.
   /// Note that there shall be only one property each of parent_href, direct_parent_href and child_href in the additional property.
   /// </para>
   /// <para type="description">API resource links as HATEOS (Hypertext as the Engine of Application State) links indicate the related resources, if any. The specific resource's API documentation describes these related resources and the method by which each may be retrieved or executed.
   /// The top level resources in this API have self links and may have other related links. The type of a resource can be determined from the URI of its self link.
   /// The deeper level resources that are not root resources don't have self links. The related links if any or the self links within the ParentResource objects indicate the relation of these resources to their parent resources.
   /// For each kind of resource, the self link of the immediate parent or that of the closest parent as applicable is shown in the additional properties.
   /// For example, a Certificate resource within a ServicePrincipalResource can be accessed through
   /// api/policy/api/v1/infra/sites/default/enforcement-points/default/service-principals/spObjectId/spIdentity/spCertIdentity
   /// The self link of the ServicePrincipalResource as parent resource shall be set in the response as additional property (parent_href, spObjectId in this example). The self link of the spIdentity resource as closest parent shall be set in the response as additional property (direct_parent_href, spIdentityId in this example).
   /// The related Certificate resource in this case is the spCertIdentity shown in the additional property child_href.
   /// Note that there shall be only one property each of parent_href, direct_parent_href and child_href in the additional property.
   /// </para>
   /// </summary>
   [CmdletAttribute(VerbsData.Initialize, "ResourceLink", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.ResourceLink))]
   public class InitializeResourceLink : PSCmdlet {

      /// <summary>
      /// Builds an empty link object and validates it.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ResourceLink");
         var request = new Bindings.Nsx.Policy.Model.ResourceLink();

         // The validation still runs, so any rule the model enforces on a default object stops the
         // command here.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Reached only when a default ResourceLink fails its own validation. Each message is
            // written first.
            throw new System.ArgumentException();
         }

         // Emits the default object when validation passes.
         WriteObject(request);
      }
   }
}
