/*
 * Creates an in-memory ShaEsxResourceMonitorConfig from four parameters, of which Enable and
 * ResourceType are mandatory. Setters store each value with a bound flag. ProcessRecord copies
 * flagged values to a new model and runs the model's Validate. On any problem it writes one
 * InvalidArgument error per entry and throws instead of emitting the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   using System;
   using System.Linq;
   using System.Management.Automation;

   /// <summary>
   /// Creates an in-memory instance of the
   /// <see cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxResourceMonitorConfig"/> class.
   /// </summary>
   /// <remarks>
   /// Generated powershell client for the ShaEsxResourceMonitorConfig model.
   /// </remarks>
   [Cmdlet(VerbsData.Initialize, "ShaEsxResourceMonitorConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaEsxResourceMonitorConfig))]
   public class InitializeShaEsxResourceMonitorConfig : PSCmdlet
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
         // Example: -CheckInterval 30 stores 30 and sets the flag, and ProcessRecord later copies
         // 30 to the model; with the parameter omitted the flag stays false and no copy happens.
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
         #region AgentMemoryThreshold
         /// <summary>
         /// <para type="description">Percentage of maximum memory usage threshold reserved for NSX host agent.</para>
         /// </summary>
         [Parameter(Mandatory = false)]
      public String AgentMemoryThreshold
      {
         get { return _AgentMemoryThreshold; }
         // AgentMemoryThreshold is taken as a String, so PowerShell does no numeric check on it;
         // whatever text is bound is passed through and left to the model's own checks.
         set { _AgentMemoryThreshold = value; _AgentMemoryThresholdSpecified = true; }
      }
      private String _AgentMemoryThreshold;
      private bool _AgentMemoryThresholdSpecified;
         #endregion
      #endregion


      /// <summary>
      /// <para type="description">Creates an in-memory instance of <see
      /// cref="EvteTo.Bindings.Nsx.Policy.Model.ShaEsxResourceMonitorConfig"/> class.</para>
      /// <para type="link" uri="[OpenApiLink]">[API documentation]</para>
      /// <para type="description">ESX resource monitor.</para>
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaEsxResourceMonitorConfig");
         var model = new EvteTo.Bindings.Nsx.Policy.Model.ShaEsxResourceMonitorConfig();

         if (this._ResourceTypeSpecified) model.ResourceType = this.ResourceType;
         if (this._EnableSpecified) model.Enable = this.Enable;
         if (this._CheckIntervalSpecified) model.CheckInterval = this.CheckInterval;
         // The threshold copy is independent of the others; any subset of the optional
         // CheckInterval and AgentMemoryThreshold may be bound.
         if (this._AgentMemoryThresholdSpecified) model.AgentMemoryThreshold = this.AgentMemoryThreshold;

         var validationAttributes = model.Validate();
         // Both checks are needed: Validate's result may be null, and a non-null but empty
         // sequence also counts as success.
         if (validationAttributes != null && validationAttributes.Any())
         {
            foreach (var error in validationAttributes)
            {
               // Every entry produces its own record before the throw, so all problems are
               // reported in one call rather than only the first.
               WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
            }
            // The bare ArgumentException ends the cmdlet with a terminating error; its message
            // adds nothing beyond the records above.
            throw new ArgumentException();
         }
         WriteObject(model);
      }
   }
}
