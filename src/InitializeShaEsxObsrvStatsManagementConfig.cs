/*
 * Builds a ShaEsxObsrvStatsManagementConfig object locally from its parameters: Enable and
 * ResourceType are mandatory, and EnableEsxDatapathPerSegmentStats is optional. Each setter marks
 * its value as bound. ProcessRecord copies only marked values onto a freshly constructed model and
 * asks the model to validate itself. It then either writes the model to the pipeline or writes one
 * error per validation problem and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsManagementConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvStatsManagementConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvStatsManagementConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsManagementConfig))]
   public class InitializeShaEsxObsrvStatsManagementConfig : PSCmdlet
   {
      #region Parameters

         #region EnableEsxDatapathPerSegmentStats
         /// <summary>
         /// <para type="description">Obervation of per-segment datapath stats on ESX</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public Boolean EnableEsxDatapathPerSegmentStats
      {
         get { return _EnableEsxDatapathPerSegmentStats; }
         // Because the flag records binding rather than value, -EnableEsxDatapathPerSegmentStats
         // $false is copied as false, while leaving the parameter out copies nothing and the model
         // keeps its default.
         set { _EnableEsxDatapathPerSegmentStats = value; _EnableEsxDatapathPerSegmentStatsSpecified = true; }
      }
      private Boolean _EnableEsxDatapathPerSegmentStats;
      private bool _EnableEsxDatapathPerSegmentStatsSpecified;
         #endregion
         #region Enable
         /// <summary>
         /// <para type="description">Enabled state</para>
         /// </summary>
         [Parameter(Mandatory = true)]
      public Boolean Enable
      {
         get { return _Enable; }
         // Mandatory Boolean, so PowerShell requires an explicit true or false here before
         // ProcessRecord runs.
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
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsManagementConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer stats management configuration.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsManagementConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvStatsManagementConfig();

         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         // The only optional copy in this cmdlet; it is skipped unless the per-segment parameter
         // was bound.
         if (this._EnableEsxDatapathPerSegmentStatsSpecified) model.EnableEsxDatapathPerSegmentStats = this.EnableEsxDatapathPerSegmentStats;

         // Validation runs on the fully populated model, so it sees every copied value at once.
         var validationAttributes = model.Validate();
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // The empty string is the error id; the category is InvalidArgument, and the
               // validation entry is kept as the record's target object.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            throw new ArgumentException();
         }
         // WriteObject is skipped whenever the throw above runs, so callers get either a valid
         // model or errors, not both.
         WriteObject(model);
      }
   }
}
