/*
 * Creates an in-memory ShaEsxTnPnicMetricsMonitorConfig from the mandatory Enable and ResourceType
 * parameters and validates it through the model's own Validate. It emits the model only when that
 * call reports nothing. Setters record binding in paired flags, which ProcessRecord checks before
 * copying each value onto the new model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnPnicMetricsMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxTnPnicMetricsMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxTnPnicMetricsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnPnicMetricsMonitorConfig))]
   public class InitializeShaEsxTnPnicMetricsMonitorConfig : PSCmdlet
   {
      #region Parameters

         #region Enable
         /// <summary>
         /// <para type="description">Enabled state</para>
         /// </summary>
         [Parameter(Mandatory = true)]
      public Boolean Enable
      {
         get { return _Enable; }
         set { _Enable = value; _EnableSpecified = true; }
      }
      private Boolean _Enable;
      private bool _EnableSpecified;
         #endregion
         #region ResourceType
         /// <summary>
         /// <para type="description">Health monitor resource type.</para>
         /// </summary>
         [Parameter(Mandatory = true)]
      public EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum ResourceType
      {
         get { return _ResourceType; }
         // ResourceType uses ShaMonitorConfig.ResourceTypeEnum; the setter stores it and flags it
         // as bound without further checks.
         set { _ResourceType = value; _ResourceTypeSpecified = true; }
      }
      private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
      private bool _ResourceTypeSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnPnicMetricsMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX tn pnic metrics.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnPnicMetricsMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnPnicMetricsMonitorConfig();

         // Flags gate the copies so that a value never bound cannot overwrite a default set by the
         // model's constructor.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;

         // The model is validated only after both copies, so it sees the bound values.
         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Each record uses an empty error id and the InvalidArgument category, wrapping the
               // entry's ErrorMessage in an ArgumentException.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // Throwing after the loop turns the failure into a terminating error for the cmdlet.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
