namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvTnStatsFileDumpMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvTnStatsFileDumpMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvTnStatsFileDumpMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvTnStatsFileDumpMonitorConfig))]
   public class InitializeShaEsxObsrvTnStatsFileDumpMonitorConfig : PSCmdlet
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
         // The flag keeps an explicit 0 apart from an omitted value.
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
         // This flag is always set once binding completes, because Enable is mandatory here.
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
         #region DisableAfter
         /// <summary>
         /// <para type="description">Disable this monitor after x seconds.</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public Int64 DisableAfter
      {
         get { return _DisableAfter; }
         // The flag records binding, so passing 0 counts as specified.
         set { _DisableAfter = value; _DisableAfterSpecified = true; }
      }
      private Int64 _DisableAfter;
      private bool _DisableAfterSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvTnStatsFileDumpMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer tn stats file dump monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvTnStatsFileDumpMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvTnStatsFileDumpMonitorConfig();

         // Each property is copied only when it was bound.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;
         if (this._DisableAfterSpecified) model.DisableAfter = this.DisableAfter;

         // Validation runs after assignment, so it checks what the caller supplied.
         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Errors are reported individually as non-terminating records.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // Throwing after the loop stops the command without writing an invalid model.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
