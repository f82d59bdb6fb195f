/*
 * Builds a PolicyHostInfraTrafficType from two optional named arguments, copying each one only if
 * it was bound. The object is written to the pipeline if the model's Validate call returns
 * nothing; otherwise each entry is written as an error and an ArgumentException ends the call.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   [Cmdlet(VerbsData.Initialize, "PolicyHostInfraTrafficType", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PolicyHostInfraTrafficType))]
   public class InitializePolicyHostInfraTrafficType : PSCmdlet
   {
      private string _DynamicResPoolName;
      private bool _DynamicResPoolNameSpecified = false;
      /// <summary>
      /// TrafficName is an enum value. The Specified flag is the only sign of whether the caller
      /// chose it or it is merely the type's default.
      /// </summary>
      private PolicyHostInfraTrafficType.TrafficNameEnum _TrafficName;
      private bool _TrafficNameSpecified = false;

      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string DynamicResPoolName { get { return _DynamicResPoolName; } set { _DynamicResPoolName = value; _DynamicResPoolNameSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public PolicyHostInfraTrafficType.TrafficNameEnum TrafficName { get { return _TrafficName; } set { _TrafficName = value; _TrafficNameSpecified = true; } }


      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyHostInfraTrafficType");
         PolicyHostInfraTrafficType result = new PolicyHostInfraTrafficType
         {
         };
         // With both parameters optional, a bare call copies nothing and validates a
         // default-constructed object.
         if (_DynamicResPoolNameSpecified) { result.DynamicResPoolName = DynamicResPoolName; }
         if (_TrafficNameSpecified) { result.TrafficName = TrafficName; }
         var validationResults = result.Validate();
         if (validationResults != null && validationResults.Any())
         {
            foreach (var validationError in validationResults)
            {
               WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
            }
            // The throw follows the error records and prevents an invalid object from reaching
            // WriteObject.
            throw new System.ArgumentException();
         }
         WriteObject(result);
      }
   }
}
