namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the per-attribute constraint expression for related attribute. A related attribute is attribute of a resource which refers to another resource.
   /// Use this information to initialize the value of the RelatedAttributeConditionalExpression which can be used to construct a
   /// ConditionalConstraint for an attribute.
   /// </para>
   /// <para type="description">Initializes the per-attribute constraint expression for related attribute. A related attribute is attribute of a resource which refers to another resource.
   /// Use this information to initialize the value of the RelatedAttributeConditionalExpression which can be used to construct a
   /// ConditionalConstraint for an attribute.
   /// </para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Condition</c> : Generic condition expression to specify the constraints to be applied. This can be used in ConditionalConstraint to specify the constraints applied. RelatedAttributeConditionalExpression needs to be initialized inside a ConditionalConstraintExpression under ValueConstraint for now. This cannot be directly wrapped inside the ConditionalConstraint or ResourceConstraint or for greater levels of
   /// nesting.
   /// </para>
   /// <para>
   /// <c>RelatedAttribute</c> : RelatedAttribute object containing the details of the related attribute to be constrained
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "RelatedAttributeConditionalExpression", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.RelatedAttributeConditionalExpression))]
   public class InitializeRelatedAttributeConditionalExpression : PSCmdlet {

      /// <summary>
      /// <para type="description">Generic condition expression to specify the constraints to be applied. This can be used in ConditionalConstraint to specify the constraints applied. RelatedAttributeConditionalExpression needs to be initialized inside a ConditionalConstraintExpression under ValueConstraint for now. This cannot be directly wrapped inside the ConditionalConstraint or ResourceConstraint or for greater levels of nesting.</para>
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      public Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression Condition {
         // Each setter records that the caller supplied the value, so an explicit null or default
         // can be told apart from a value that was never given.
         get { return _Condition; }
         set {
            _Condition = value;
            // Condition is also bound from the pipeline. Each piped object sets this flag and
            // triggers its own ProcessRecord call.
            _ConditionSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.ConditionalValueConstraintExpression _Condition;
      /// <summary>
      /// Stays false until the binder calls the setter. Its default is therefore "not supplied".
      /// </summary>
      private bool _ConditionSpecified;


      /// <summary>
      /// <para type="description">Description for the Resource</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Description {
         get { return _Description; }
         set {
            _Description = value;
            _DescriptionSpecified = true;
         }
      }
      private string _Description;
      private bool _DescriptionSpecified;


      /// <summary>
      /// <para type="description">ConditionalValueConstraintExpression</para>
      /// </summary>
      [Parameter(Mandatory = false)]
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
      /// <para type="description">URI of this resource</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public Bindings.Nsx.Policy.Model.SelfResourceLink Self {
         get { return _Self; }
         set {
            _Self = value;
            _SelfSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
      private bool _SelfSpecified;


      /// <summary>
      /// <para type="description">RelatedAttribute object containing the details of the related attribute to be constrained</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      public Bindings.Nsx.Policy.Model.RelatedAttribute RelatedAttribute {
         get { return _RelatedAttribute; }
         set {
            _RelatedAttribute = value;
            _RelatedAttributeSpecified = true;
         }
      }
      private Bindings.Nsx.Policy.Model.RelatedAttribute _RelatedAttribute;
      private bool _RelatedAttributeSpecified;


      /// <summary>
      /// <para type="description">_revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PUT operations must include the current _revision of the resource, which clients should obtain by issuing a GET operation. If the _revision provided in a PUT request is missing or stale, the operation will be rejected.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public int Revision {
         get { return _Revision; }
         set {
            // Revision is an int, so 0 is a legal value the caller may pass. Only
            // _RevisionSpecified shows whether it was given.
            _Revision = value;
            _RevisionSpecified = true;
         }
      }
      private int _Revision;
      private bool _RevisionSpecified;


      /// <summary>
      /// <para type="description">Defines a name for this resource.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string DisplayName {
         get { return _DisplayName; }
         set {
            _DisplayName = value;
            _DisplayNameSpecified = true;
         }
      }
      private string _DisplayName;
      private bool _DisplayNameSpecified;


      /// <summary>
      /// <para type="description">Unique identifier of this resource.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Id {
         get { return _Id; }
         set {
            _Id = value;
            _IdSpecified = true;
         }
      }
      private string _Id;
      private bool _IdSpecified;


      /// <summary>
      /// <para type="description">Opaque identifiers meaningful to the API user</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public List<Bindings.Nsx.Policy.Model.Tag> Tags {
         get { return _Tags; }
         set {
            _Tags = value;
            _TagsSpecified = true;
         }
      }
      private List<Bindings.Nsx.Policy.Model.Tag> _Tags;
      private bool _TagsSpecified;

      /// <summary>
      /// Runs once per pipeline input, and builds a new request object each time.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RelatedAttributeConditionalExpression");
         var request = new Bindings.Nsx.Policy.Model.RelatedAttributeConditionalExpression();
         if (_ConditionSpecified) {
            request.Condition = Condition;
         }
         if (_DescriptionSpecified) {
            request.Description = Description;
         }
         if (_ResourceTypeSpecified) {
            request.ResourceType = ResourceType;
         }
         if (_SelfSpecified) {
            request.Self = Self;
         }
         if (_RelatedAttributeSpecified) {
            request.RelatedAttribute = RelatedAttribute;
         }
         if (_RevisionSpecified) {
            request.Revision = Revision;
         }
         if (_DisplayNameSpecified) {
            request.DisplayName = DisplayName;
         }
         if (_IdSpecified) {
            request.Id = Id;
         }
         if (_TagsSpecified) {
            request.Tags = Tags;
         }

         var __resourceValidationResults = request.Validate();

         // A null result and an empty result both count as valid.
         if (__resourceValidationResults != null && __resourceValidationResults.Any()) {
            foreach (var validationResult in __resourceValidationResults) {
               // Every message is written as its own non-terminating error before the exception,
               // so the caller sees all the problems at once rather than only the first.
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // The exception stops the command, so no invalid object is ever written to the
            // pipeline.
            throw new System.ArgumentException();
         }

         // This point is reached only when validation returned no results.
         WriteObject(request);
      }
   }
}
