/*
 * Builds a PolicyFirewallSessionTimerProfileBindingMap from named PowerShell arguments and writes
 * it to the pipeline once the model's Validate call returns nothing. Setters record each bound
 * value with a Specified flag. ProcessRecord copies only flagged values onto a new map, then
 * either emits it or writes each validation entry as an error and throws.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   [Cmdlet(VerbsData.Initialize, "PolicyFirewallSessionTimerProfileBindingMap", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PolicyFirewallSessionTimerProfileBindingMap))]
   public class InitializePolicyFirewallSessionTimerProfileBindingMap : PSCmdlet
   {
      /// <summary>
      /// Each field has a Specified flag, so an omitted argument leaves the map's property as
      /// constructed instead of overwriting it with a type default.
      /// </summary>
      private string _Description;
      private bool _DescriptionSpecified = false;
      private SelfResourceLink _Self;
      private bool _SelfSpecified = false;
      private string _FirewallSessionTimerProfilePath;
      private bool _FirewallSessionTimerProfilePathSpecified = false;
      private string _DisplayName;
      private bool _DisplayNameSpecified = false;
      /// <summary>
      /// SequenceNumber is a ulong. A negative argument such as -1 fails conversion during binding,
      /// before ProcessRecord runs, while 0 is accepted, sets the flag and is copied.
      /// </summary>
      private ulong _SequenceNumber;
      private bool _SequenceNumberSpecified = false;
      private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
      private bool _ChildrenSpecified = false;
      private System.Collections.Generic.List<Tag> _Tags;
      private bool _TagsSpecified = false;
      private string _ResourceType;
      private bool _ResourceTypeSpecified = false;
      private int _Revision;
      private bool _RevisionSpecified = false;
      private string _Id;
      private bool _IdSpecified = false;

      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }
      /// <summary>
      /// FirewallSessionTimerProfilePath is the only Mandatory parameter here. Its flag is
      /// therefore always true once ProcessRecord runs, even when the bound value is an empty
      /// string.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = false)]
      public string FirewallSessionTimerProfilePath { get { return _FirewallSessionTimerProfilePath; } set { _FirewallSessionTimerProfilePath = value; _FirewallSessionTimerProfilePathSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public ulong SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public System.Collections.Generic.List<Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public int Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }
      [Parameter(Mandatory = false, ValueFromPipeline = false)]
      public string Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }


      /// <summary>
      /// With no pipeline-bound parameters, one invocation produces at most one map. The map is
      /// written only if validation passes.
      /// </summary>
      protected override void ProcessRecord()
      {
         WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyFirewallSessionTimerProfileBindingMap");
         PolicyFirewallSessionTimerProfileBindingMap result = new PolicyFirewallSessionTimerProfileBindingMap
         {
         };
         // Each guard assigns its property only when the matching parameter was bound, including
         // when it was bound to null.
         if (_DescriptionSpecified)
         {
            result.Description = Description;
         }
         if (_SelfSpecified)
         {
            result.Self = Self;
         }
         if (_FirewallSessionTimerProfilePathSpecified)
         {
            result.FirewallSessionTimerProfilePath = FirewallSessionTimerProfilePath;
         }
         if (_DisplayNameSpecified)
         {
            result.DisplayName = DisplayName;
         }
         if (_SequenceNumberSpecified)
         {
            result.SequenceNumber = SequenceNumber;
         }
         if (_ChildrenSpecified)
         {
            result.Children = Children;
         }
         if (_TagsSpecified)
         {
            result.Tags = Tags;
         }
         if (_ResourceTypeSpecified)
         {
            result.ResourceType = ResourceType;
         }
         if (_RevisionSpecified)
         {
            result.Revision = Revision;
         }
         if (_IdSpecified)
         {
            result.Id = Id;
         }
         // Validate sees the map after every copy. A null return and an empty sequence both let
         // the map through.
         var validationResults = result.Validate();
         if (validationResults != null && validationResults.Any())
         {
            // Every entry is reported before the throw, so all problems appear in a single run.
            foreach (var validationError in validationResults)
            {
               // Each entry becomes an InvalidArgument error record with an empty error id, its
               // message wrapped in an ArgumentException and the entry as the target.
               WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
            }
            // Throwing ends the invocation, so WriteObject is skipped for a map with any
            // validation entry.
            throw new System.ArgumentException();
         }
         WriteObject(result);
      }
   }
}
