/*
 * Builds an NDRAAdvertisedRoute model from a mandatory Subnet and an optional route lifetime and
 * preference, then validates and writes it. Each setter records that its parameter was bound, and
 * ProcessRecord copies only recorded values, so unbound options keep the model's defaults.
 * Validation failures are written one by one as errors, and then an exception ends the command
 * without output.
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
   /// Prefixes and routes used by Neighbor Discovery Protocol (EVVETO) Router
   /// Advertisements.
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "NDRAAdvertisedRoute", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NDRAAdvertisedRoute))]
   public class InitializeNDRAAdvertisedRoute : PSCmdlet
   {
      /// <summary>
      /// As an unsigned long, this accepts zero up to the full ulong range. An explicit 0 is still
      /// copied, because the flag, not the value, decides.
      /// </summary>
      private ulong _RouteLifetime;
      private bool _RouteLifetimeSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public ulong RouteLifetime
      {
         get
         {
            return _RouteLifetime;
         }
         set
         {
            _RouteLifetime = value;
            _RouteLifetimeSpecified = true;
         }
      }

      /// <summary>
      /// The flag lets an explicitly chosen zero member of RoutePreferenceEnum reach the model,
      /// while an unbound one does not.
      /// </summary>
      private NDRAAdvertisedRoute.RoutePreferenceEnum _RoutePreference;
      private bool _RoutePreferenceSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public NDRAAdvertisedRoute.RoutePreferenceEnum RoutePreference
      {
         get
         {
            return _RoutePreference;
         }
         set
         {
            _RoutePreference = value;
            _RoutePreferenceSpecified = true;
         }
      }

      private string _Subnet;
      private bool _SubnetSpecified;
      /// <summary>
      /// Mandatory, so PowerShell binds Subnet before ProcessRecord runs. The cmdlet passes the
      /// string as given, and any format check is left to Validate.
      /// </summary>
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public string Subnet
      {
         get
         {
            return _Subnet;
         }
         set
         {
            _Subnet = value;
            _SubnetSpecified = true;
         }
      }

      protected override void ProcessRecord()
      {
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NDRAAdvertisedRoute");

         NDRAAdvertisedRoute obj = new NDRAAdvertisedRoute();

         if (_RouteLifetimeSpecified)
         {
             obj.RouteLifetime = RouteLifetime;
         }

         if (_SubnetSpecified)
         {
             obj.Subnet = Subnet;
         }

         if (_RoutePreferenceSpecified)
         {
             obj.RoutePreference = RoutePreference;
         }

         // Null or empty results mean the route is valid.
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
