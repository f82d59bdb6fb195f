/*
 * Builds a NatServiceEntry model from optional protocol and port parameters, validates it, and
 * writes it to the pipeline. Each setter flags its parameter as bound, and ProcessRecord copies
 * only flagged values, so anything omitted keeps the model's default. The port strings pass
 * through untouched, so any checks on their content happen in the model's Validate. A failure
 * reports every validation result as an error and then throws, so nothing is written.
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
   /// Definition for supported NAT services.
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "NatServiceEntry", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(NatServiceEntry))]
   public class InitializeNatServiceEntry : PSCmdlet
   {
      /// <summary>
      /// Held as a plain string. The cmdlet does not parse or split it before handing it to the
      /// model.
      /// </summary>
      private string _DestinationPorts;
      private bool _DestinationPortsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string DestinationPorts
      {
         get
         {
            return _DestinationPorts;
         }
         set
         {
            _DestinationPorts = value;
            _DestinationPortsSpecified = true;
         }
      }

      /// <summary>
      /// The flag is needed because an unbound enum field still reads as its zero member. This way
      /// only a chosen Protocol overwrites the model's default.
      /// </summary>
      private NatServiceEntry.ProtocolEnum _Protocol;
      private bool _ProtocolSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public NatServiceEntry.ProtocolEnum Protocol
      {
         get
         {
            return _Protocol;
         }
         set
         {
            _Protocol = value;
            _ProtocolSpecified = true;
         }
      }

      /// <summary>
      /// Like the other port parameters, an explicit empty string or $null still counts as
      /// specified and is copied.
      /// </summary>
      private string _TranslatedPorts;
      private bool _TranslatedPortsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string TranslatedPorts
      {
         get
         {
            return _TranslatedPorts;
         }
         set
         {
            _TranslatedPorts = value;
            _TranslatedPortsSpecified = true;
         }
      }

      private string _SourcePorts;
      private bool _SourcePortsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string SourcePorts
      {
         get
         {
            return _SourcePorts;
         }
         set
         {
            _SourcePorts = value;
            _SourcePortsSpecified = true;
         }
      }

      protected override void ProcessRecord()
      {
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NatServiceEntry");

         NatServiceEntry obj = new NatServiceEntry();

         if (_TranslatedPortsSpecified)
         {
            obj.TranslatedPorts = TranslatedPorts;
         }

         if (_ProtocolSpecified)
         {
            obj.Protocol = Protocol;
         }

         if (_SourcePortsSpecified)
         {
            obj.SourcePorts = SourcePorts;
         }

         if (_DestinationPortsSpecified)
         {
            obj.DestinationPorts = DestinationPorts;
         }

         // Validation sees only the values that were copied. An entry with no parameters bound is
         // checked in its default state.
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
