/*
 * Builds one ShaEsxObsrvDatapathTrafficStatsMonitorConfig model in memory from cmdlet parameters,
 * validates it, and writes it to the pipeline. Each setter records in a paired flag that its
 * parameter was bound. ProcessRecord copies only flagged values onto a new model, so omitted
 * parameters keep the model's defaults. Any validation problem is written as an error record and
 * the cmdlet then throws, so no object is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvDatapathTrafficStatsMonitorConfig"/>
   /// class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvDatapathTrafficStatsMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvDatapathTrafficStatsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvDatapathTrafficStatsMonitorConfig))]
   public class InitializeShaEsxObsrvDatapathTrafficStatsMonitorConfig : PSCmdlet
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
         // PowerShell binds a supplied parameter through this setter, so the flag becomes true
         // even for 0. For example, -CheckInterval 0 still copies 0 onto the model, while omitting
         // the parameter copies nothing.
         set { _CheckInterval = value; _CheckIntervalSpecified = true; }
      }
      private Int64 _CheckInterval;
      private bool _CheckIntervalSpecified;
         #endregion
         #region Enable
         /// <summary>
         /// <para type="description">Enabled state</para>
         /// </summary>
         [Parameter(Mandatory = false)]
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
      public EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig.ResourceTypeEnum ResourceType
      {
         get { return _ResourceType; }
         set { _ResourceType = value; _ResourceTypeSpecified = true; }
      }
      private EvteTo.Bindings.Nsx.Policy.Model.ShaSubMonitorConfig.ResourceTypeEnum _ResourceType;
      private bool _ResourceTypeSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvDatapathTrafficStatsMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer datapath traffic stats monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvDatapathTrafficStatsMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvDatapathTrafficStatsMonitorConfig();

         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;

         // Validate runs only after every bound value is set, so it checks the fully populated
         // model; a null result is treated the same as an empty one.
         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Each problem becomes a non-terminating InvalidArgument record whose target object
               // is the validation entry itself, so callers can inspect it.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // Throwing after the loop stops the cmdlet, so WriteObject is never reached for an
            // invalid model; the detail lives only in the records written above.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
