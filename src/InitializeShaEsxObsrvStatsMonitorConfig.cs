/*
 * Turns bound parameters into a new ShaEsxObsrvStatsMonitorConfig, checks it with the model's
 * Validate method, and writes it out. A bound flag beside each backing field separates an omitted
 * parameter from one given its default value. ProcessRecord copies only flagged values, so the
 * model's own defaults survive for anything left out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvStatsMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvStatsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsMonitorConfig))]
   public class InitializeShaEsxObsrvStatsMonitorConfig : PSCmdlet
   {
      #region Parameters

         #region CheckInterval
         /// <summary>
         /// <para type="description">Time interval between successive checks</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public Int64 CheckInterval
      {
         get { return _CheckInterval; }
         // Int64 has no unset value, so this flag is the only way to tell -CheckInterval 0 from no
         // CheckInterval at all.
         set { _CheckInterval = value; _CheckIntervalSpecified = true; }
      }
      private Int64 _CheckInterval;
      private bool _CheckIntervalSpecified;
         #endregion
         #region Enable
         /// <summary>
         /// <para type="description">Enabled state</para>
         /// </summary>
         [Parameter(Mandatory = true)]
      public Boolean Enable
      {
         get { return _Enable; }
         // Mandatory here, unlike in the datapath traffic and infra stats cmdlets where Enable is
         // optional; omitting -Enable makes PowerShell prompt or fail binding.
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
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer stats monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsMonitorConfig();

         // Three conditional copies, one per parameter; a parameter that was not supplied leaves
         // the matching model property untouched.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;

         var validationAttributes = model.Validate();
         // A null or empty result means the model passed; anything else takes the error path.
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // Throwing after writing all records makes the whole invocation fail rather than emit
            // a partial result.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
