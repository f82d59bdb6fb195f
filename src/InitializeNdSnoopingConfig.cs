/*
 * Builds an NdSnoopingConfig model from an optional limit and an optional enable switch, validates
 * it, and writes it to the pipeline. Each setter flags its parameter as bound, and only flagged
 * values are copied, so omitted ones keep the model's defaults. When validation fails, every
 * result is reported as an error before an exception ends the command.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   /// <summary>
   /// Configuration that specifies how EVVETO snoopin should be applied to the port.
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "NdSnoopingConfig", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NdSnoopingConfig))]
   public class InitializeNdSnoopingConfig : PSCmdlet
   {
      /// <summary>
      /// Any int is accepted here, including zero and negatives. Whether a value is in range is
      /// left to Validate.
      /// </summary>
      private int _NdSnoopingLimit;
      private bool _NdSnoopingLimitSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int NdSnoopingLimit
      {
         get
         {
            return _NdSnoopingLimit;
         }
         set
         {
            _NdSnoopingLimit = value;
            _NdSnoopingLimitSpecified = true;
         }
      }

      /// <summary>
      /// The flag lets an explicit $false reach the model, while leaving this unbound keeps the
      /// model's own default.
      /// </summary>
      private bool _NdSnoopingEnabled;
      private bool _NdSnoopingEnabledSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool NdSnoopingEnabled
      {
         get
         {
            return _NdSnoopingEnabled;
         }
         set
         {
            _NdSnoopingEnabled = value;
            _NdSnoopingEnabledSpecified = true;
         }
      }

      protected override void ProcessRecord()
      {
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NdSnoopingConfig");

         NdSnoopingConfig obj = new NdSnoopingConfig();

         if (_NdSnoopingLimitSpecified)
         {
             obj.NdSnoopingLimit = NdSnoopingLimit;
         }
         if (_NdSnoopingEnabledSpecified)
         {
             obj.NdSnoopingEnabled = NdSnoopingEnabled;
         }

         // An empty or null result counts as valid.
         var validationResults = obj.Validate();
         if (validationResults != null && validationResults.Any())
         {
             foreach (var validationResult in validationResults)
             {
                 WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
             }
             throw new ArgumentException();
         }

         WriteObject(obj);
      }
   }
}
