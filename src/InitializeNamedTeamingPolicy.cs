/*
 * Builds a NamedTeamingPolicy model from a mandatory policy kind, active uplink list and name,
 * plus an optional standby list and rolling-order switch. Every setter raises a flag.
 * ProcessRecord copies only flagged values onto a fresh model, in an order that does not follow
 * the declarations, and each copy is independent of the others. The object is then validated: it
 * is written if valid, and otherwise each result is reported as an error before an exception stops
 * the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   /// <summary>
   /// Named teaming policy is a teaming policy which can be set in segment security.
   /// Named teaming policy can be configured with failover order teaming policy or
   /// load balance policy.
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "NamedTeamingPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NamedTeamingPolicy))]
   public class InitializeNamedTeamingPolicy : PSCmdlet
   {
      /// <summary>
      /// Mandatory, so the flag is always set by the time ProcessRecord runs. It is kept for the
      /// same copy pattern the optional parameters use.
      /// </summary>
      private TeamingPolicy.PolicyEnum _Policy;
      private bool _PolicySpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public TeamingPolicy.PolicyEnum Policy
      {
         get
         {
            return _Policy;
         }
         set
         {
            _Policy = value;
            _PolicySpecified = true;
         }
      }

      /// <summary>
      /// Mandatory as well. Whether an empty list is acceptable is left entirely to Validate, since
      /// the cmdlet copies the list without checking it.
      /// </summary>
      private List<Uplink> _ActiveList;
      private bool _ActiveListSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public List<Uplink> ActiveList
      {
         get
         {
            return _ActiveList;
         }
         set
         {
            _ActiveList = value;
            _ActiveListSpecified = true;
         }
      }

      /// <summary>
      /// Optional: if never bound, the model's StandbyList stays at its default, while an explicit
      /// $null is copied as null.
      /// </summary>
      private List<Uplink> _StandbyList;
      private bool _StandbyListSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<Uplink> StandbyList
      {
         get
         {
            return _StandbyList;
         }
         set
         {
            _StandbyList = value;
            _StandbyListSpecified = true;
         }
      }

      /// <summary>
      /// An explicit $false sets the flag and is copied to the model. Only an unbound RollingOrder
      /// leaves the model's default in place.
      /// </summary>
      private bool _RollingOrder;
      private bool _RollingOrderSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool RollingOrder
      {
         get
         {
            return _RollingOrder;
         }
         set
         {
            _RollingOrder = value;
            _RollingOrderSpecified = true;
         }
      }

      private string _Name;
      private bool _NameSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public string Name
      {
         get
         {
            return _Name;
         }
         set
         {
            _Name = value;
            _NameSpecified = true;
         }
      }

      protected override void ProcessRecord()
      {
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NamedTeamingPolicy");

         NamedTeamingPolicy obj = new NamedTeamingPolicy();

         if (_RollingOrderSpecified)
         {
             obj.RollingOrder = RollingOrder;
         }
         if (_ActiveListSpecified)
         {
             obj.ActiveList = ActiveList;
         }
         if (_PolicySpecified)
         {
             obj.Policy = Policy;
         }
         if (_StandbyListSpecified)
         {
             obj.StandbyList = StandbyList;
         }
         if (_NameSpecified)
         {
             obj.Name = Name;
         }

         // A null result and an empty sequence both let the object through to WriteObject.
         var validationResults = obj.Validate();
         if (validationResults != null && validationResults.Any())
         {
             foreach (var validationResult in validationResults)
             {
                 // Each error record targets the validation result itself and uses the
                 // InvalidArgument category.
                 WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
             }
             throw new ArgumentException();
         }

         WriteObject(obj);
      }
   }
}
