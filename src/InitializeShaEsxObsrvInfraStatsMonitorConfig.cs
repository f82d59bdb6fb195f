/*
 * Produces an in-memory ShaEsxObsrvInfraStatsMonitorConfig from up to three parameters and emits
 * it only if its own Validate call reports nothing. Setters pair each value with a bound flag.
 * ProcessRecord reads those flags to decide which values reach the new model, then validates,
 * reports and either throws or writes the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvInfraStatsMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxObsrvInfraStatsMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxObsrvInfraStatsMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvInfraStatsMonitorConfig))]
   public class InitializeShaEsxObsrvInfraStatsMonitorConfig : PSCmdlet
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
         // Enable is a plain Boolean, not a switch, so it is given as -Enable $true or $false;
         // passing $false still sets the flag and copies false onto the model.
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
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvInfraStatsMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX observer infra stat monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvInfraStatsMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxObsrvInfraStatsMonitorConfig();

         // ResourceType is mandatory, so under normal PowerShell binding this flag is set; the
         // check still skips the copy if the setter was never called.
         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;

         var validationAttributes = model.Validate();
         // The null test comes first so Any is never called on a null result.
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // The exception carries no message; the reasons are in the error records written in
            // the loop.
            throw new ArgumentException();
         }
         // Reached only when validation returns null or an empty sequence; one object is written
         // per call.
         WriteObject(model);
      }
   }
}
