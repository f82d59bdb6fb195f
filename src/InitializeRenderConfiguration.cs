namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">Initializes the render configuration properties for the resource.</para>
   /// <para type="description">Initializes the render configuration properties for the resource.</para>
   /// </summary>
   /// <remarks>
   /// <para>
   /// <c>Condition</c> : Constraint for which this render configuration is applicable.
   /// </para>
   /// <para>
   /// <c>DisplayValue</c> : Display value. Default value is attribute default value.
   /// </para>
   /// <para>
   /// <c>Tooltip</c> : List of alternative text (a.k.a tool tip texts) to display for the attribute.
   /// </para>
   /// <para>
   /// <c>Color</c> : Display color
   /// </para>
   /// <para>
   /// <c>Icons</c> : List of icons to be used for replacing UI tokens (position based). These icons can be used instead of the alternate text specified in displayValue and tooltips.
   /// </para>
   /// </remarks>
   [CmdletAttribute(VerbsData.Initialize, "RenderConfiguration", ConfirmImpact = ConfirmImpact.None)]
   [OutputTypeAttribute(typeof(Bindings.Nsx.Policy.Model.RenderConfiguration))]
   public class InitializeRenderConfiguration : PSCmdlet {

      /// <summary>
      /// <para type="description">Constraint for which this render configuration is applicable.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Condition {
         get { return _Condition; }
         set {
            _Condition = value;
            _ConditionSpecified = true;
         }
      }
      private string _Condition;
      private bool _ConditionSpecified;


      /// <summary>
      /// <para type="description">Display value. Default value is attribute default value.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string DisplayValue {
         get { return _DisplayValue; }
         set {
            _DisplayValue = value;
            // The flag lets an explicitly empty or null DisplayValue still be copied, as distinct
            // from one never given.
            _DisplayValueSpecified = true;
         }
      }
      private string _DisplayValue;
      private bool _DisplayValueSpecified;


      /// <summary>
      /// <para type="description">List of alternative text (a.k.a tool tip texts) to display for the attribute.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public List<Bindings.Nsx.Policy.Model.Tooltip> Tooltip {
         get { return _Tooltip; }
         set {
            _Tooltip = value;
            // The list is assigned by reference. Changes the caller makes to it later will show in
            // the emitted object.
            _TooltipSpecified = true;
         }
      }
      private List<Bindings.Nsx.Policy.Model.Tooltip> _Tooltip;
      private bool _TooltipSpecified;


      /// <summary>
      /// <para type="description">Display color</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public string Color {
         get { return _Color; }
         set {
            _Color = value;
            _ColorSpecified = true;
         }
      }
      private string _Color;
      private bool _ColorSpecified;


      /// <summary>
      /// <para type="description">List of icons to be used for replacing UI tokens (position based). These icons can be used instead of the alternate text specified in displayValue and tooltips.</para>
      /// </summary>
      [Parameter(Mandatory = false)]
      public List<Bindings.Nsx.Policy.Model.Icon> Icons {
         get { return _Icons; }
         set {
            _Icons = value;
            _IconsSpecified = true;
         }
      }
      private List<Bindings.Nsx.Policy.Model.Icon> _Icons;
      private bool _IconsSpecified;

      /// <summary>
      /// Copies each supplied display setting onto the model. Settings not supplied stay unset.
      /// </summary>
      protected override void ProcessRecord() {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RenderConfiguration");
         var request = new Bindings.Nsx.Policy.Model.RenderConfiguration();


         if (_TooltipSpecified) {
            request.Tooltip = Tooltip;
         }

         if (_ColorSpecified) {
            request.Color = Color;
         }

         if (_DisplayValueSpecified) {
            request.DisplayValue = DisplayValue;
         }

         if (_ConditionSpecified) {
            request.Condition = Condition;
         }

         if (_IconsSpecified) {
            // Icons are copied by reference, like Tooltip.
            request.Icons = Icons;
         }
         // Validation sees the finished object, so rules that span several fields apply to the
         // final state.
         var validationResults = request.Validate();
         if (validationResults != null && validationResults.Any()) {
            foreach (var validationResult in validationResults) {
               WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
            }
            // Stops the command after all messages have been written.
            throw new System.ArgumentException();
         }

         WriteObject(request);
      }
   }
}
