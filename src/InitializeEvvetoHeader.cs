/*
 * Builds one EvvetoHeader model object from the command's parameters and writes it to the pipeline
 * only if the model's own validation passes. Each parameter setter records that the parameter was
 * bound. ProcessRecord then copies only the recorded values onto a fresh model, so unbound
 * parameters keep whatever default the model gives them. Each validation failure is written as its
 * own error record before an exception ends the command.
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
   /// Contains EVVETO Header specification
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "EvvetoHeader", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(EvvetoHeader))]
   public class InitializeEvvetoHeader : PSCmdlet
   {
      private string _DstIp;
      /// <summary>
      /// Only the DstIp setter sets this, so it separates a bound value, including an explicit
      /// null, from a null field that was never bound.
      /// </summary>
      private bool _DstIpSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string DstIp
      {
         get
         {
            return _DstIp;
         }
         set
         {
            _DstIp = value;
            _DstIpSpecified = true;
         }
      }

      private EvvetoHeader.MsgTypeEnum _MsgType;
      /// <summary>
      /// An enum field always holds some value. Without this flag, the zero member of MsgTypeEnum
      /// could not be told apart from a value the caller chose.
      /// </summary>
      private bool _MsgTypeSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public EvvetoHeader.MsgTypeEnum MsgType
      {
         get
         {
            return _MsgType;
         }
         set
         {
            _MsgType = value;
            _MsgTypeSpecified = true;
         }
      }

      protected override void ProcessRecord()
      {
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EvvetoHeader");

         EvvetoHeader obj = new EvvetoHeader();

         if (_MsgTypeSpecified)
         {
             obj.MsgType = MsgType;
         }
         if (_DstIpSpecified)
         {
             obj.DstIp = DstIp;
         }

         // A null result and an empty sequence both count as valid here.
         var validationResults = obj.Validate();
         if (validationResults != null && validationResults.Any())
         {
             foreach (var validationResult in validationResults)
             {
                 WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
             }
             // Every failure is reported before the command stops, and no EvvetoHeader is written.
             throw new ArgumentException();
         }

         WriteObject(obj);
      }
   }
}
