namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvSegmentStatsFileDumpMonitorConfig"/>
   /// class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvSegmentStatsFileDumpMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvSegmentStatsFileDumpMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvSegmentStatsFileDumpMonitorConfig))]
   public class InitializeShaEsxObsrvSegmentStatsFileDumpMonitorConfig : PSCmdlet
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
         // A bound value of 0 still sets the flag, which keeps it distinct from an omitted
         // argument.
         set { _CheckInterval = value; _CheckIntervalSpecified = true; }
      }
      private Int64 _CheckInterval;
      private bool _CheckIntervalSpecified;
         #endregion
         #region SegmentList
         /// <summary>
         /// <para type="description">Segment to include for collecting stats</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public String SegmentList
      {
         get { return _SegmentList; }
         // A null or empty string still marks the parameter as specified, because the flag follows
         // binding and not the content of the value.
         set { _SegmentList = value; _SegmentListSpecified = true; }
      }
      private String _SegmentList;
      private bool _SegmentListSpecified;
         #endregion
         #region Enable
         /// <summary>
         /// <para type="description">Enabled state</para>
         /// </summary>
         [Parameter(Mandatory = true)]
      public Boolean Enable
      {
         get { return _Enable; }
         // Enable is mandatory in this command, unlike in the datapath and infra commands, so this
         // flag is always set once binding completes.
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
         // The flag keeps an explicit 0 apart from an omitted value.
         set { _DisableAfter = value; _DisableAfterSpecified = true; }
      }
      private Int64 _DisableAfter;
      private bool _DisableAfterSpecified;
         #endregion
         #region FileDumpBackupCountDpSegmentStats
         /// <summary>
         /// <para type="description">Maximum number of files that have to be stored for per-segment datapath stats after the files are rotated</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public Int64 FileDumpBackupCountDpSegmentStats
      {
         get { return _FileDumpBackupCountDpSegmentStats; }
         // The flag keeps an explicit 0 apart from an omitted value.
         set { _FileDumpBackupCountDpSegmentStats = value; _FileDumpBackupCountDpSegmentStatsSpecified = true; }
      }
      private Int64 _FileDumpBackupCountDpSegmentStats;
      private bool _FileDumpBackupCountDpSegmentStatsSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvSegmentStatsFileDumpMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer segment stats file dump monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvSegmentStatsFileDumpMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvSegmentStatsFileDumpMonitorConfig();

         // Each value is copied only when bound. Every other model property keeps its default.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;
         if (this._SegmentListSpecified) model.SegmentList = this.SegmentList;
         if (this._DisableAfterSpecified) model.DisableAfter = this.DisableAfter;
         if (this._FileDumpBackupCountDpSegmentStatsSpecified) model.FileDumpBackupCountDpSegmentStats = this.FileDumpBackupCountDpSegmentStats;

         // Validation sees the model only after the mandatory values are set, so their presence is
         // part of what it checks.
         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Errors are written one by one as non-terminating records, so all of them are
               // reported before the command stops.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // The command stops here with no output whenever any validation error was found.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
