/*
 * Builds a ShaEsxTnMetricsMonitorConfig in memory from just two mandatory parameters, Enable and
 * ResourceType. It writes the model to the pipeline once the model's Validate call reports no
 * problems. Each setter marks its value as bound, and ProcessRecord copies only marked values onto
 * the new model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnMetricsMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxTnMetricsMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxTnMetricsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnMetricsMonitorConfig))]
   public class InitializeShaEsxTnMetricsMonitorConfig : PSCmdlet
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
         // Enable is a mandatory Boolean, so an explicit $false is needed to turn it off. That
         // $false is still copied, because the flag, not the value, governs the copy.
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
         set { _ResourceType = value; _ResourceTypeSpecified = true; }
      }
      private EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorConfig.ResourceTypeEnum _ResourceType;
      private bool _ResourceTypeSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnMetricsMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX tn metrics.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnMetricsMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxTnMetricsMonitorConfig();

         // With both parameters mandatory, ordinary PowerShell binding sets both flags, so in
         // practice both copies run.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;

         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Problems are reported as non-terminating records first, so every message reaches
               // the error stream.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // The throw then stops processing, so a model that failed validation is never written.
            throw new ArgumentException();
         }
         // Runs only when Validate returned null or an empty sequence.
         WriteObject(model);
      }
   }
}
